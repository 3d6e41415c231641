-- A small seed for trying the programs on the stand-in server.
INSERT INTO clientes_tipos VALUES (0, 'SIN CATEGORIA', 0), (1, 'SOCIO ACTIVO', 1), (2, 'VISITANTES', 1),
    (3, 'SOCIO MENOR', 1);

-- Row 0 is the "no reference member" row the member queries join to.
INSERT INTO clientes (id_cliente, activo, razon_social, id_tipo_cli, tipo_persona) VALUES (0, 0, '', 0, 'I');
INSERT INTO clientes (id_cliente, activo, id_cliente_externo, razon_social, apellido, nombre, sexo, id_tipo_cli,
        fecha_nac, id_tipo_doc, doc_nro, ult_cuota_paga, credencial_nro, legajo, id_cliente_ref, tipo_persona, dato_adicional)
VALUES
    (1, 1, '1001', 'PEREZ, JUAN', 'PEREZ', 'JUAN', 'M', 1, '1980-05-10', 'DNI', 20111222,
        date_trunc('month', localtimestamp) + interval '1 month', '78563412', 'L-1', NULL, 'F',
        'Pileta: habilitada$#Gimnasio: apto medico vencido'),
    (2, 1, '1002', 'PEREZ, MARIA', 'PEREZ', 'MARIA', 'F', 1, '1982-07-21', 'DNI', 22333444,
        date_trunc('month', localtimestamp) + interval '1 month', 'A1B2C3D4', 'L-2', 1, 'F', 'Pileta: habilitada'),
    (3, 1, '1003', 'PEREZ, LUCAS', 'PEREZ', 'LUCAS', 'M', 3, '2012-02-02', 'DNI', 50111000,
        date_trunc('month', localtimestamp) + interval '1 month', NULL, 'L-3', 1, 'F', NULL),
    (4, 1, '1004', 'GOMEZ, ANA', 'GOMEZ', 'ANA', 'F', 1, '1975-11-30', 'DNI', 18999888,
        '2020-01-01', '11223344', 'L-4', NULL, 'F', NULL),
    (5, 0, '1005', 'LOPEZ, CARLOS', 'LOPEZ', 'CARLOS', 'M', 1, '1990-03-15', 'DNI', 33444555,
        date_trunc('month', localtimestamp) + interval '1 month', '55667788', 'L-5', NULL, 'F', NULL),
    (6, 1, '1006', 'DIAZ, ROSA', 'DIAZ', 'ROSA', 'F', 1, '1970-01-01', 'DNI', 14555666,
        date_trunc('month', localtimestamp) + interval '1 month', '99AABBCC', 'L-6', NULL, 'F', NULL);
SELECT setval('clientes_id_cliente_seq', 100);

-- A 1x1 PNG as the photo of member 1.
INSERT INTO clientes_fotos VALUES (1,
    'iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC');

INSERT INTO clientes_hd VALUES (1, 1, '0A0B0C0D'), (1, 2, 'FF00FF00');

INSERT INTO api_welvilor_socios VALUES (1, 1), (2, 1), (3, 1), (6, 0);

INSERT INTO cd_accesos VALUES (1, 'ACCESO PRINCIPAL'), (2, 'ACCESO PILETA');
INSERT INTO cd_controladores (id_controlador, controlador, nro_serie, id_acceso, conectado) VALUES
    (1, 'PUESTO MANUAL 1', 'CM-0001', 1, 1), (2, 'MOLINETE PILETA', 'CM-0002', 2, 0);
INSERT INTO cd_controladores_lectores (id_controlador, sentido_acceso, tipo_lector, tipo_conversion, source_id, fabricante, observacion)
VALUES (1, 'WGD0', 'TECLADO', 'D10', '1', 'GENERICO', 'Lector de escritorio'),
       (2, 'WGD1', 'PROXIMIDAD', 'H08', '2', 'INTELEKTRON', 'Entrada pileta');

INSERT INTO cd_motivos VALUES (1, 'Invitado de socio', 1), (2, 'Proveedor', 1), (3, 'Autorizado por comisión', 1),
    (4, 'Uso interno', 0);

INSERT INTO empresas_unid_negocios VALUES ('1', 'CLUB DE PRUEBA - Av. Siempreviva 742'), ('', 'CLUB DE PRUEBA');

INSERT INTO xparametros VALUES ('SCA_Tiempo_Mensaje', '5'), ('Nombre_Club', 'CLUB DE PRUEBA');

INSERT INTO usuarios VALUES (1, 'portero', 'portero123'), (2, 'consulta', 'consulta123');
INSERT INTO usuarios_permisos VALUES (1, 'ed_SCA_Reg_Visitas');
