/*
 * A borderless, screen-centred form whose only content is a label filling it, showing whatever
 * text is assigned through AppName.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SplashScreen
{
    public class SplashForm : Form
    {
        /// <summary>
        /// Fill docking with centred alignment keeps the text in the middle at any form size.
        /// </summary>
        private Label label = new Label() { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public SplashForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(label);
        }

        public string AppName
        {
            get { return label.Text; }
            set { label.Text = value; }
        }
    }
}
