-- Stand-in for the club's web API server database (PostgreSQL). Tables hold what the data layer
-- reads and writes; the functions give PostgreSQL what the data layer's T-SQL calls.

CREATE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible
    AS 'SELECT coalesce($1, $2)' LANGUAGE sql IMMUTABLE;
CREATE FUNCTION getdate() RETURNS timestamp AS 'SELECT localtimestamp' LANGUAGE sql STABLE;
CREATE FUNCTION len(text) RETURNS integer AS 'SELECT length(rtrim($1))' LANGUAGE sql IMMUTABLE;
CREATE FUNCTION concatenar(text, text) RETURNS text AS 'SELECT $1 || $2' LANGUAGE sql IMMUTABLE;
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = concatenar);

CREATE TABLE clientes_tipos (
    id_tipo_cli integer PRIMARY KEY,
    descripcion varchar(60) NOT NULL,
    seleccionable integer NOT NULL DEFAULT 1
);

CREATE TABLE clientes (
    id_cliente serial PRIMARY KEY,
    activo integer NOT NULL DEFAULT 1,
    id_cliente_externo varchar(20),
    razon_social varchar(120),
    apellido varchar(60),
    nombre varchar(60),
    sexo varchar(1),
    id_tipo_cli integer REFERENCES clientes_tipos,
    fecha_nac timestamp,
    id_tipo_doc varchar(5),
    doc_nro bigint,
    ult_cuota_paga timestamp,
    credencial_nro varchar(20),
    legajo varchar(20),
    id_cliente_ref integer,
    tipo_persona varchar(1),
    dato_adicional text            -- '$' separates the lines, '#' marks a blocked one
);

CREATE TABLE clientes_fotos (
    id_cliente integer PRIMARY KEY REFERENCES clientes,
    foto text NOT NULL             -- base64 of the image
);

CREATE TABLE clientes_hd (
    id_cliente integer REFERENCES clientes,
    nro smallint,
    huella text,                   -- template as hex text
    PRIMARY KEY (id_cliente, nro)
);

CREATE TABLE clientes_links (
    id_link serial PRIMARY KEY,
    id_cliente integer REFERENCES clientes,
    token varchar(64) NOT NULL,
    fecha timestamp NOT NULL DEFAULT localtimestamp
);

CREATE TABLE api_welvilor_socios (
    id_cliente integer PRIMARY KEY REFERENCES clientes,
    socio_habilitado integer NOT NULL
);

CREATE TABLE cd_accesos (
    id_acceso integer PRIMARY KEY,
    acceso varchar(60) NOT NULL
);

CREATE TABLE cd_controladores (
    id_controlador integer PRIMARY KEY,
    controlador varchar(60) NOT NULL,
    nro_serie varchar(40) NOT NULL UNIQUE,
    id_acceso integer REFERENCES cd_accesos,
    tipo varchar(1) NOT NULL DEFAULT 'E',
    estado varchar(1) NOT NULL DEFAULT 'N',
    conectado integer NOT NULL DEFAULT 0
);

CREATE TABLE cd_controladores_lectores (
    id_lector serial PRIMARY KEY,
    id_controlador integer REFERENCES cd_controladores,
    activo integer NOT NULL DEFAULT 1,
    sentido_acceso varchar(4),
    tipo_lector varchar(20),
    tipo_conversion varchar(20),
    source_id varchar(20),
    fabricante varchar(40),
    observacion varchar(120)
);

CREATE TABLE cd_motivos (
    id_cd_motivo integer PRIMARY KEY,
    descripcion varchar(80) NOT NULL,
    seleccionable integer NOT NULL DEFAULT 1
);

CREATE TABLE cd_es (
    id_es serial PRIMARY KEY,
    fecha timestamp NOT NULL,
    fecha_evento timestamp,
    tipo varchar(1) NOT NULL,
    id_tarjeta text,             -- the read as sent: a card, a document or an ID card scan
    id_cliente integer,
    resultado varchar(1) NOT NULL,    -- H habilitado, R rechazado
    observacion varchar(200),
    id_controlador integer,
    flag_permite_paso integer NOT NULL DEFAULT 0,
    id_cd_motivo integer
);

CREATE TABLE cd_patentes (
    id_patente serial PRIMARY KEY,
    fecha timestamp NOT NULL DEFAULT localtimestamp,
    doc_nro bigint,
    motivo_ingreso varchar(200),
    id_usuario_alta integer,
    id_cliente integer,
    id_cliente_ref integer,
    id_cliente_externo varchar(20),
    id_controlador integer,
    credencial_nro varchar(20),
    flag_permite_paso integer,
    id_cd_motivo integer
);

CREATE TABLE cd_log (
    id_log serial PRIMARY KEY,
    tipo varchar(20),
    fecha timestamp NOT NULL DEFAULT localtimestamp,
    descripcion text,
    id_acceso integer
);

CREATE TABLE lb_novedades (
    id_novedad serial PRIMARY KEY,
    id_controlador integer REFERENCES cd_controladores,
    id_cliente integer REFERENCES clientes,
    credencial_nro varchar(20),
    credencial_nro_anterior varchar(20)
);

CREATE TABLE empresas_unid_negocios (
    id_unid_negocio varchar(10) PRIMARY KEY,
    encabezado_rpt text
);

CREATE TABLE xparametros (
    id_parametro varchar(60) PRIMARY KEY,
    valor_parametro varchar(200)
);

CREATE TABLE usuarios (
    id_usuario integer PRIMARY KEY,
    usuario varchar(40) NOT NULL UNIQUE,
    password varchar(60) NOT NULL
);

CREATE TABLE usuarios_permisos (
    id_usuario integer REFERENCES usuarios,
    equate varchar(60),
    PRIMARY KEY (id_usuario, equate)
);

CREATE SCHEMA dbo;

-- The member that holds a family group: the reference member, or the member itself.
CREATE FUNCTION dbo.cf_cli_id_cliente_ref(integer) RETURNS integer AS
    'SELECT coalesce((SELECT nullif(id_cliente_ref, 0) FROM clientes WHERE id_cliente = $1), $1)'
    LANGUAGE sql STABLE;

-- Additional data lines of a member ('$' separated) at a date.
CREATE FUNCTION dbo.cf_sca_datosadicionales(integer, integer, timestamp) RETURNS text AS
    'SELECT dato_adicional FROM clientes WHERE id_cliente = $1'
    LANGUAGE sql STABLE;

CREATE FUNCTION dbo.cf_edad_persona_a_unafecha(timestamp, timestamp) RETURNS integer AS
    'SELECT extract(year FROM age($2, $1))::integer'
    LANGUAGE sql IMMUTABLE;

-- Card number in the Intelektron decimal form: the 8-character tag is the byte-reversed hex.
CREATE FUNCTION dbo.cf_credencial_nro_format_itelek(text) RETURNS text AS $$
    SELECT CASE WHEN $1 ~* '^[0-9a-f]{8}$' THEN
        (('x' || substr($1, 7, 2) || substr($1, 5, 2) || substr($1, 3, 2) || substr($1, 1, 2))::bit(32)::bigint
            & 4294967295)::text
    END
$$ LANGUAGE sql IMMUTABLE;

-- Whitelist: every active member with a card, paid up to the current month, for each access.
CREATE VIEW cd_lista_blanca AS
    SELECT c.id_cliente, c.razon_social,
           dbo.cf_credencial_nro_format_itelek(c.credencial_nro) AS credencial_nro_intelek,
           c.doc_nro, 'Habilitado'::varchar AS mensaje, a.id_acceso
    FROM clientes c CROSS JOIN cd_accesos a
    WHERE c.activo = 1 AND c.id_cliente <> 0
      AND coalesce(c.ult_cuota_paga, '19000101') >= date_trunc('month', localtimestamp);
