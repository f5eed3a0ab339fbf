/*
 * Shows a splash form on a separate thread while the constructor lays out this form and runs a
 * long loop, then aborts that thread so the splash closes. Load events are forwarded to
 * Loading_Load.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using SplashScreen;

namespace Application_HUB
{
    public class Loading : Form
    {
        private Loading loading;
        private System.ComponentModel.IContainer components;

        public Loading()
        {
            // The splash gets its own thread because Application.Run blocks in a message loop
            // until the splash closes.
            Thread newthread = new Thread(new ThreadStart(Splash));
            newthread.Start();
            InitializeComponent(loading);
            string ss = string.Empty;
            // The splash stays visible until this loop finishes.
            for (int i = 0; i < 100000; i++)
                ss += i.ToString();
            // Aborting the splash thread ends its Application.Run loop; Splash() then closes the splash in its finally.
            newthread.Abort();
        }

        private void Splash()
        {
            SplashForm splash = new SplashForm() { AppName = "Demo" };
            try
            {
                Application.Run(splash);
            }
            finally
            {
                splash.Close();
            }
        }

        /// <summary>
        /// The setter is private, so only this class can assign the handler that Load invokes.
        /// </summary>
        public EventHandler Loading_Load { get; private set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent(Loading loading)
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 450);
            this.Name = "Loading";
            this.Text = "Loading";
            this.Load += (sender, e) => Loading_Load?.Invoke(sender, e);
            this.ResumeLayout(false);
        }
    }
}
