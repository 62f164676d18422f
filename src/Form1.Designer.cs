namespace WindowsFormsApplication8
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private C1.Win.C1FlexGrid.Classic.C1FlexGridClassic c1FlexGridClassic2;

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
            this.c1FlexGridClassic2 = new C1.Win.C1FlexGrid.Classic.C1FlexGridClassic();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridClassic2)).BeginInit();
            this.SuspendLayout();
            // 
            // c1FlexGridClassic2
            // 
            this.c1FlexGridClassic2.ColumnInfo = "10,1,0,0,0,95,Columns:";
            this.c1FlexGridClassic2.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1FlexGridClassic2.GridColorFixed = System.Drawing.SystemColors.ControlDark;
            this.c1FlexGridClassic2.Location = new System.Drawing.Point(0, 0);
            this.c1FlexGridClassic2.Name = "c1FlexGridClassic2";
            this.c1FlexGridClassic2.NodeClosedPicture = null;
            this.c1FlexGridClassic2.NodeOpenPicture = null;
            this.c1FlexGridClassic2.OutlineCol = -1;
            this.c1FlexGridClassic2.Size = new System.Drawing.Size(835, 342);
            this.c1FlexGridClassic2.TabIndex = 0;
            this.c1FlexGridClassic2.TreeColor = System.Drawing.Color.DarkGray;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 509);
            this.Controls.Add(this.c1FlexGridClassic2);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridClassic2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
