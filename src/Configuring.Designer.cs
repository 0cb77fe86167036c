namespace RC600A
{
    public class Configuring : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        public System.Threading.TimerCallback timerDelegate;
        public System.Threading.Timer TimeOutTmr;
        public System.Threading.AutoResetEvent autoEvent;

        public object Creater;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = System.Drawing.Color.Lime;
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(292, 29);
            this.progressBar1.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // Configuring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 49);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Configuring";
            this.Opacity = 0.75D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuring.....";
            this.Load += new System.EventHandler(this.Configuring_Load);
            this.ResumeLayout(false);

        }

        #endregion
        public Configuring(object myCreater, string Title)
        {
            InitializeComponent();
            this.Creater = myCreater;
            this.Text = this.Text + Title;

            autoEvent = new System.Threading.AutoResetEvent(false);
            timerDelegate = new System.Threading.TimerCallback(TimeOutTmrHandler);
            TimeOutTmr = new System.Threading.Timer(timerDelegate, autoEvent, -1, 100);
            Visible = true;
        }
        public void EndConfiguring()
        {
            backgroundWorker1.Dispose();
            this.Close();
        }
        public void Configure(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            int Pos = 0;
            while (Pos <= 300)
            {
                TimeOutTmr.Change(100, 100);
                autoEvent.WaitOne();
                TimeOutTmr.Change(-1, 100);
                Pos++;
                worker.ReportProgress(Pos);
            }
        }


        private void TimeOutTmrHandler(object stateInfo)
        {
            System.Threading.AutoResetEvent autoEvent = (System.Threading.AutoResetEvent)stateInfo;
            autoEvent.Set();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)sender;
            this.Configure(worker, e);
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (progressBar1.Value == 100)
                progressBar1.Value = 0;
            else
                this.progressBar1.PerformStep();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ((System.Windows.Forms.Form)(Creater)).Enabled = true;
            try
            {
                if (((RC600A)(Creater)).bool70MHzCard == true)
                    ((RC600A)(Creater)).RC100Window.Enabled = true;
            }
            catch
            {
            }
            this.Close();
        }

        private void Configuring_Load(object sender, System.EventArgs e)
        {
            // Mono raises Load again when MdiParent is set on the shown form.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }
    }
}
