/*
 * A fixed-size modal dialog that shows a message and asks the user to choose Entrada, Salida or
 * Cancelar. The static Show builds the form, runs it modally, disposes it and returns the
 * DialogResult of the button pressed. Callers can tell the choice apart only by that result: Yes
 * means Entrada, OK means Salida, and Cancel means Cancelar.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CapaEntidades_PELLEREN
{
    public class CustomMessageBox : System.Windows.Forms.Form
    {
        private Label messageLabel;
        private Button firstButton;
        private Button secondButton;
        private Button thirdButton;
        private Button cancelButton;

        public CustomMessageBox(string message)
        {
            // Configurar la ventana
            Text = "Seleccione una opcion para registrar el acceso:";
            // Both buttons sit at y 80 inside a 150-high window, so a message long enough to wrap
            // or grow may reach down to them.
            Size = new System.Drawing.Size(350, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;

            // Configurar el label para el mensaje
            messageLabel = new Label();
            messageLabel.Text = message;
            messageLabel.AutoSize = true;
            messageLabel.Location = new System.Drawing.Point(20, 20);
            Controls.Add(messageLabel);

            // Configurar el primer boton
            firstButton = new Button();
            firstButton.Text = "Entrada";
            // Setting DialogResult on a button makes a click close the modal form and return that
            // value, with no click handler needed.
            firstButton.DialogResult = DialogResult.Yes;
            firstButton.Location = new System.Drawing.Point(50, 80);
            Controls.Add(firstButton);

            // Configurar el segundo boton
            secondButton = new Button();
            secondButton.Text = "Salida";
            secondButton.DialogResult = DialogResult.OK;
            secondButton.Location = new System.Drawing.Point(150, 80);
            Controls.Add(secondButton);

            // Configurar el boton cancelar
            cancelButton = new Button();
            cancelButton.Text = "Cancelar";
            // Closing the window from its title bar also returns Cancel, so a caller sees it the
            // same as pressing Cancelar.
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(250, 80);
            Controls.Add(cancelButton);
        }

        public static DialogResult Show(string message)
        {
            // The using block disposes the form as soon as ShowDialog returns. The returned
            // DialogResult is a plain value, so it is still valid after disposal.
            using (CustomMessageBox customMessageBox = new CustomMessageBox(message))
            {
                return customMessageBox.ShowDialog();
            }
        }
    }
}
