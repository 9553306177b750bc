namespace TextMemoTool
{
    partial class MainForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.labelText = new System.Windows.Forms.Label();
            this.textBoxText = new System.Windows.Forms.TextBox();
            this.buttonTakeOver = new System.Windows.Forms.Button();
            this.buttonHideAll = new System.Windows.Forms.Button();
            this.buttonShowAll = new System.Windows.Forms.Button();
            this.labelRecital = new System.Windows.Forms.Label();
            this.textBoxRecital = new System.Windows.Forms.TextBox();
            this.buttonCheck = new System.Windows.Forms.Button();
            this.checkBoxDifficult = new System.Windows.Forms.CheckBox();
            this.checkBoxHideSentence = new System.Windows.Forms.CheckBox();
            this.checkBoxHideLine = new System.Windows.Forms.CheckBox();
            this.checkBoxAllIn = new System.Windows.Forms.CheckBox();
            this.panelView = new System.Windows.Forms.Panel();
            this.view = new System.Windows.Forms.Panel();
            this.panelView.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.AutoSize = true;
            this.labelText.Location = new System.Drawing.Point(12, 9);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(90, 13);
            this.labelText.TabIndex = 0;
            resources.ApplyResources(this.labelText, "labelText");
            // 
            // textBoxText
            // 
            this.textBoxText.Location = new System.Drawing.Point(12, 28);
            this.textBoxText.Multiline = true;
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxText.Size = new System.Drawing.Size(380, 140);
            this.textBoxText.TabIndex = 1;
            // 
            // buttonTakeOver
            // 
            this.buttonTakeOver.Location = new System.Drawing.Point(12, 174);
            this.buttonTakeOver.Name = "buttonTakeOver";
            this.buttonTakeOver.Size = new System.Drawing.Size(130, 27);
            this.buttonTakeOver.TabIndex = 2;
            resources.ApplyResources(this.buttonTakeOver, "buttonTakeOver");
            this.buttonTakeOver.UseVisualStyleBackColor = true;
            this.buttonTakeOver.Click += new System.EventHandler(this.buttonTakeOver_Click);
            // 
            // buttonHideAll
            // 
            this.buttonHideAll.Location = new System.Drawing.Point(148, 174);
            this.buttonHideAll.Name = "buttonHideAll";
            this.buttonHideAll.Size = new System.Drawing.Size(110, 27);
            this.buttonHideAll.TabIndex = 3;
            resources.ApplyResources(this.buttonHideAll, "buttonHideAll");
            this.buttonHideAll.UseVisualStyleBackColor = true;
            this.buttonHideAll.Click += new System.EventHandler(this.buttonHideAll_Click);
            // 
            // buttonShowAll
            // 
            this.buttonShowAll.Location = new System.Drawing.Point(264, 174);
            this.buttonShowAll.Name = "buttonShowAll";
            this.buttonShowAll.Size = new System.Drawing.Size(110, 27);
            this.buttonShowAll.TabIndex = 4;
            resources.ApplyResources(this.buttonShowAll, "buttonShowAll");
            this.buttonShowAll.UseVisualStyleBackColor = true;
            this.buttonShowAll.Click += new System.EventHandler(this.buttonShowAll_Click);
            // 
            // labelRecital
            // 
            this.labelRecital.AutoSize = true;
            this.labelRecital.Location = new System.Drawing.Point(408, 9);
            this.labelRecital.Name = "labelRecital";
            this.labelRecital.Size = new System.Drawing.Size(100, 13);
            this.labelRecital.TabIndex = 5;
            resources.ApplyResources(this.labelRecital, "labelRecital");
            // 
            // textBoxRecital
            // 
            this.textBoxRecital.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRecital.Location = new System.Drawing.Point(408, 28);
            this.textBoxRecital.Multiline = true;
            this.textBoxRecital.Name = "textBoxRecital";
            this.textBoxRecital.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRecital.Size = new System.Drawing.Size(380, 140);
            this.textBoxRecital.TabIndex = 6;
            // 
            // buttonCheck
            // 
            this.buttonCheck.Location = new System.Drawing.Point(408, 174);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size(110, 27);
            this.buttonCheck.TabIndex = 7;
            resources.ApplyResources(this.buttonCheck, "buttonCheck");
            this.buttonCheck.UseVisualStyleBackColor = true;
            this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
            // 
            // checkBoxDifficult
            // 
            this.checkBoxDifficult.AutoSize = true;
            this.checkBoxDifficult.Location = new System.Drawing.Point(12, 210);
            this.checkBoxDifficult.Name = "checkBoxDifficult";
            this.checkBoxDifficult.Size = new System.Drawing.Size(60, 17);
            this.checkBoxDifficult.TabIndex = 8;
            resources.ApplyResources(this.checkBoxDifficult, "checkBoxDifficult");
            this.checkBoxDifficult.UseVisualStyleBackColor = true;
            this.checkBoxDifficult.CheckedChanged += new System.EventHandler(this.checkBoxOptions_CheckedChanged);
            // 
            // checkBoxHideSentence
            // 
            this.checkBoxHideSentence.AutoSize = true;
            this.checkBoxHideSentence.Location = new System.Drawing.Point(148, 210);
            this.checkBoxHideSentence.Name = "checkBoxHideSentence";
            this.checkBoxHideSentence.Size = new System.Drawing.Size(140, 17);
            this.checkBoxHideSentence.TabIndex = 9;
            resources.ApplyResources(this.checkBoxHideSentence, "checkBoxHideSentence");
            this.checkBoxHideSentence.UseVisualStyleBackColor = true;
            this.checkBoxHideSentence.CheckedChanged += new System.EventHandler(this.checkBoxOptions_CheckedChanged);
            // 
            // checkBoxHideLine
            // 
            this.checkBoxHideLine.AutoSize = true;
            this.checkBoxHideLine.Location = new System.Drawing.Point(330, 210);
            this.checkBoxHideLine.Name = "checkBoxHideLine";
            this.checkBoxHideLine.Size = new System.Drawing.Size(140, 17);
            this.checkBoxHideLine.TabIndex = 10;
            resources.ApplyResources(this.checkBoxHideLine, "checkBoxHideLine");
            this.checkBoxHideLine.UseVisualStyleBackColor = true;
            this.checkBoxHideLine.CheckedChanged += new System.EventHandler(this.checkBoxOptions_CheckedChanged);
            // 
            // checkBoxAllIn
            // 
            this.checkBoxAllIn.AutoSize = true;
            this.checkBoxAllIn.Location = new System.Drawing.Point(520, 210);
            this.checkBoxAllIn.Name = "checkBoxAllIn";
            this.checkBoxAllIn.Size = new System.Drawing.Size(150, 17);
            this.checkBoxAllIn.TabIndex = 11;
            resources.ApplyResources(this.checkBoxAllIn, "checkBoxAllIn");
            this.checkBoxAllIn.UseVisualStyleBackColor = true;
            this.checkBoxAllIn.CheckedChanged += new System.EventHandler(this.checkBoxOptions_CheckedChanged);
            // 
            // panelView
            // 
            this.panelView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelView.AutoScroll = true;
            this.panelView.BackColor = System.Drawing.Color.White;
            this.panelView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelView.Controls.Add(this.view);
            this.panelView.Location = new System.Drawing.Point(12, 240);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(776, 348);
            this.panelView.TabIndex = 12;
            // 
            // view
            // 
            this.view.Location = new System.Drawing.Point(0, 0);
            this.view.Name = "view";
            this.view.Size = new System.Drawing.Size(10, 10);
            this.view.TabIndex = 0;
            this.view.Paint += new System.Windows.Forms.PaintEventHandler(this.view_Paint);
            this.view.MouseClick += new System.Windows.Forms.MouseEventHandler(this.view_MouseClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panelView);
            this.Controls.Add(this.checkBoxAllIn);
            this.Controls.Add(this.checkBoxHideLine);
            this.Controls.Add(this.checkBoxHideSentence);
            this.Controls.Add(this.checkBoxDifficult);
            this.Controls.Add(this.buttonCheck);
            this.Controls.Add(this.textBoxRecital);
            this.Controls.Add(this.labelRecital);
            this.Controls.Add(this.buttonShowAll);
            this.Controls.Add(this.buttonHideAll);
            this.Controls.Add(this.buttonTakeOver);
            this.Controls.Add(this.textBoxText);
            this.Controls.Add(this.labelText);
            this.Name = "MainForm";
            resources.ApplyResources(this, "$this");
            this.panelView.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelText;
        internal System.Windows.Forms.TextBox textBoxText;
        internal System.Windows.Forms.Button buttonTakeOver;
        internal System.Windows.Forms.Button buttonHideAll;
        internal System.Windows.Forms.Button buttonShowAll;
        private System.Windows.Forms.Label labelRecital;
        internal System.Windows.Forms.TextBox textBoxRecital;
        internal System.Windows.Forms.Button buttonCheck;
        internal System.Windows.Forms.CheckBox checkBoxDifficult;
        internal System.Windows.Forms.CheckBox checkBoxHideSentence;
        internal System.Windows.Forms.CheckBox checkBoxHideLine;
        internal System.Windows.Forms.CheckBox checkBoxAllIn;
        private System.Windows.Forms.Panel panelView;
        internal System.Windows.Forms.Panel view;
    }
}
