using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LangFlash
{
    public partial class SettingsDialog : Form
    {
        IContainer components;
        System.Windows.Forms.CheckBox checkBoxAutoRun;
        System.Windows.Forms.GroupBox groupBoxSpeed;
        System.Windows.Forms.RadioButton radioButtonFast;
        System.Windows.Forms.RadioButton radioButtonMedium;
        System.Windows.Forms.RadioButton radioButtonSlow;
        System.Windows.Forms.Button buttonOK;
        System.Windows.Forms.Button buttonCancel;
        System.Windows.Forms.GroupBox groupBoxFlashContent;
        System.Windows.Forms.RadioButton radioButtonLanguageCountry;
        System.Windows.Forms.RadioButton radioButtonLanguageOnly;
        System.Windows.Forms.GroupBox groupBoxShowFlash;
        System.Windows.Forms.RadioButton radioButtonAnotherLanguage;
        System.Windows.Forms.RadioButton radioButtonEachTime;
        System.Windows.Forms.GroupBox groupBoxSize;
        System.Windows.Forms.RadioButton radioButtonSizeLarge;
        System.Windows.Forms.RadioButton radioButtonSizeMedium;
        System.Windows.Forms.RadioButton radioButtonSizeSmall;
        System.Windows.Forms.GroupBox groupBoxFlashColor;
        System.Windows.Forms.RadioButton radioButtonGray;
        System.Windows.Forms.RadioButton radioButtonRed;
        System.Windows.Forms.RadioButton radioButtonGreen;
        System.Windows.Forms.RadioButton radioButtonBlue;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SettingsDialog));
            this.checkBoxAutoRun = new System.Windows.Forms.CheckBox();
            this.groupBoxSpeed = new System.Windows.Forms.GroupBox();
            this.radioButtonFast = new System.Windows.Forms.RadioButton();
            this.radioButtonMedium = new System.Windows.Forms.RadioButton();
            this.radioButtonSlow = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxFlashContent = new System.Windows.Forms.GroupBox();
            this.radioButtonLanguageCountry = new System.Windows.Forms.RadioButton();
            this.radioButtonLanguageOnly = new System.Windows.Forms.RadioButton();
            this.groupBoxShowFlash = new System.Windows.Forms.GroupBox();
            this.radioButtonAnotherLanguage = new System.Windows.Forms.RadioButton();
            this.radioButtonEachTime = new System.Windows.Forms.RadioButton();
            this.groupBoxSize = new System.Windows.Forms.GroupBox();
            this.radioButtonSizeLarge = new System.Windows.Forms.RadioButton();
            this.radioButtonSizeMedium = new System.Windows.Forms.RadioButton();
            this.radioButtonSizeSmall = new System.Windows.Forms.RadioButton();
            this.groupBoxFlashColor = new System.Windows.Forms.GroupBox();
            this.radioButtonGray = new System.Windows.Forms.RadioButton();
            this.radioButtonRed = new System.Windows.Forms.RadioButton();
            this.radioButtonGreen = new System.Windows.Forms.RadioButton();
            this.radioButtonBlue = new System.Windows.Forms.RadioButton();
            this.groupBoxSpeed.SuspendLayout();
            this.groupBoxFlashContent.SuspendLayout();
            this.groupBoxShowFlash.SuspendLayout();
            this.groupBoxSize.SuspendLayout();
            this.groupBoxFlashColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxAutoRun
            // 
            this.checkBoxAutoRun.AutoSize = true;
            this.checkBoxAutoRun.Checked = true;
            this.checkBoxAutoRun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoRun.Location = new System.Drawing.Point(255, 168);
            this.checkBoxAutoRun.Name = "checkBoxAutoRun";
            this.checkBoxAutoRun.Size = new System.Drawing.Size(150, 17);
            this.checkBoxAutoRun.TabIndex = 5;
            this.checkBoxAutoRun.Text = "Run when Windows starts";
            this.checkBoxAutoRun.UseVisualStyleBackColor = true;
            // 
            // groupBoxSpeed
            // 
            this.groupBoxSpeed.Controls.Add(this.radioButtonFast);
            this.groupBoxSpeed.Controls.Add(this.radioButtonMedium);
            this.groupBoxSpeed.Controls.Add(this.radioButtonSlow);
            this.groupBoxSpeed.Location = new System.Drawing.Point(497, 6);
            this.groupBoxSpeed.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.groupBoxSpeed.Name = "groupBoxSpeed";
            this.groupBoxSpeed.Padding = new System.Windows.Forms.Padding(8, 2, 8, 8);
            this.groupBoxSpeed.Size = new System.Drawing.Size(110, 99);
            this.groupBoxSpeed.TabIndex = 4;
            this.groupBoxSpeed.TabStop = false;
            this.groupBoxSpeed.Text = "Flash speed";
            // 
            // radioButtonFast
            // 
            this.radioButtonFast.AutoSize = true;
            this.radioButtonFast.Location = new System.Drawing.Point(11, 65);
            this.radioButtonFast.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonFast.Name = "radioButtonFast";
            this.radioButtonFast.Size = new System.Drawing.Size(45, 17);
            this.radioButtonFast.TabIndex = 2;
            this.radioButtonFast.Text = "Fast";
            this.radioButtonFast.UseVisualStyleBackColor = true;
            // 
            // radioButtonMedium
            // 
            this.radioButtonMedium.AutoSize = true;
            this.radioButtonMedium.Checked = true;
            this.radioButtonMedium.Location = new System.Drawing.Point(11, 43);
            this.radioButtonMedium.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonMedium.Name = "radioButtonMedium";
            this.radioButtonMedium.Size = new System.Drawing.Size(62, 17);
            this.radioButtonMedium.TabIndex = 1;
            this.radioButtonMedium.TabStop = true;
            this.radioButtonMedium.Text = "Medium";
            this.radioButtonMedium.UseVisualStyleBackColor = true;
            // 
            // radioButtonSlow
            // 
            this.radioButtonSlow.AutoSize = true;
            this.radioButtonSlow.Location = new System.Drawing.Point(11, 21);
            this.radioButtonSlow.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonSlow.Name = "radioButtonSlow";
            this.radioButtonSlow.Size = new System.Drawing.Size(48, 17);
            this.radioButtonSlow.TabIndex = 0;
            this.radioButtonSlow.Text = "Slow";
            this.radioButtonSlow.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.AutoSize = true;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(451, 162);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.AutoSize = true;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(532, 162);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBoxFlashContent
            // 
            this.groupBoxFlashContent.Controls.Add(this.radioButtonLanguageCountry);
            this.groupBoxFlashContent.Controls.Add(this.radioButtonLanguageOnly);
            this.groupBoxFlashContent.Location = new System.Drawing.Point(12, 6);
            this.groupBoxFlashContent.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.groupBoxFlashContent.Name = "groupBoxFlashContent";
            this.groupBoxFlashContent.Padding = new System.Windows.Forms.Padding(8, 2, 8, 8);
            this.groupBoxFlashContent.Size = new System.Drawing.Size(232, 75);
            this.groupBoxFlashContent.TabIndex = 0;
            this.groupBoxFlashContent.TabStop = false;
            this.groupBoxFlashContent.Text = "Flash content";
            // 
            // radioButtonLanguageCountry
            // 
            this.radioButtonLanguageCountry.AutoSize = true;
            this.radioButtonLanguageCountry.Location = new System.Drawing.Point(11, 43);
            this.radioButtonLanguageCountry.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonLanguageCountry.Name = "radioButtonLanguageCountry";
            this.radioButtonLanguageCountry.Size = new System.Drawing.Size(132, 17);
            this.radioButtonLanguageCountry.TabIndex = 1;
            this.radioButtonLanguageCountry.Text = "Language and country";
            this.radioButtonLanguageCountry.UseVisualStyleBackColor = true;
            // 
            // radioButtonLanguageOnly
            // 
            this.radioButtonLanguageOnly.AutoSize = true;
            this.radioButtonLanguageOnly.Checked = true;
            this.radioButtonLanguageOnly.Location = new System.Drawing.Point(11, 21);
            this.radioButtonLanguageOnly.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonLanguageOnly.Name = "radioButtonLanguageOnly";
            this.radioButtonLanguageOnly.Size = new System.Drawing.Size(95, 17);
            this.radioButtonLanguageOnly.TabIndex = 0;
            this.radioButtonLanguageOnly.TabStop = true;
            this.radioButtonLanguageOnly.Text = "Language only";
            this.radioButtonLanguageOnly.UseVisualStyleBackColor = true;
            // 
            // groupBoxShowFlash
            // 
            this.groupBoxShowFlash.Controls.Add(this.radioButtonAnotherLanguage);
            this.groupBoxShowFlash.Controls.Add(this.radioButtonEachTime);
            this.groupBoxShowFlash.Location = new System.Drawing.Point(12, 87);
            this.groupBoxShowFlash.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.groupBoxShowFlash.Name = "groupBoxShowFlash";
            this.groupBoxShowFlash.Padding = new System.Windows.Forms.Padding(8, 2, 8, 8);
            this.groupBoxShowFlash.Size = new System.Drawing.Size(232, 98);
            this.groupBoxShowFlash.TabIndex = 1;
            this.groupBoxShowFlash.TabStop = false;
            this.groupBoxShowFlash.Text = "Show flash";
            // 
            // radioButtonAnotherLanguage
            // 
            this.radioButtonAnotherLanguage.AutoSize = true;
            this.radioButtonAnotherLanguage.Checked = true;
            this.radioButtonAnotherLanguage.Location = new System.Drawing.Point(11, 20);
            this.radioButtonAnotherLanguage.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonAnotherLanguage.Name = "radioButtonAnotherLanguage";
            this.radioButtonAnotherLanguage.Size = new System.Drawing.Size(161, 30);
            this.radioButtonAnotherLanguage.TabIndex = 1;
            this.radioButtonAnotherLanguage.TabStop = true;
            this.radioButtonAnotherLanguage.Text = "When application with\r\nanother language is selected";
            this.radioButtonAnotherLanguage.UseVisualStyleBackColor = true;
            // 
            // radioButtonEachTime
            // 
            this.radioButtonEachTime.AutoSize = true;
            this.radioButtonEachTime.Location = new System.Drawing.Point(11, 55);
            this.radioButtonEachTime.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonEachTime.Name = "radioButtonEachTime";
            this.radioButtonEachTime.Size = new System.Drawing.Size(147, 30);
            this.radioButtonEachTime.TabIndex = 0;
            this.radioButtonEachTime.Text = "When another application\r\nis selected";
            this.radioButtonEachTime.UseVisualStyleBackColor = true;
            // 
            // groupBoxSize
            // 
            this.groupBoxSize.Controls.Add(this.radioButtonSizeLarge);
            this.groupBoxSize.Controls.Add(this.radioButtonSizeMedium);
            this.groupBoxSize.Controls.Add(this.radioButtonSizeSmall);
            this.groupBoxSize.Location = new System.Drawing.Point(376, 6);
            this.groupBoxSize.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.groupBoxSize.Name = "groupBoxSize";
            this.groupBoxSize.Padding = new System.Windows.Forms.Padding(8, 2, 8, 8);
            this.groupBoxSize.Size = new System.Drawing.Size(110, 99);
            this.groupBoxSize.TabIndex = 3;
            this.groupBoxSize.TabStop = false;
            this.groupBoxSize.Text = "Flash size";
            // 
            // radioButtonSizeLarge
            // 
            this.radioButtonSizeLarge.AutoSize = true;
            this.radioButtonSizeLarge.Location = new System.Drawing.Point(11, 65);
            this.radioButtonSizeLarge.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonSizeLarge.Name = "radioButtonSizeLarge";
            this.radioButtonSizeLarge.Size = new System.Drawing.Size(52, 17);
            this.radioButtonSizeLarge.TabIndex = 2;
            this.radioButtonSizeLarge.Text = "Large";
            this.radioButtonSizeLarge.UseVisualStyleBackColor = true;
            // 
            // radioButtonSizeMedium
            // 
            this.radioButtonSizeMedium.AutoSize = true;
            this.radioButtonSizeMedium.Checked = true;
            this.radioButtonSizeMedium.Location = new System.Drawing.Point(11, 43);
            this.radioButtonSizeMedium.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonSizeMedium.Name = "radioButtonSizeMedium";
            this.radioButtonSizeMedium.Size = new System.Drawing.Size(62, 17);
            this.radioButtonSizeMedium.TabIndex = 1;
            this.radioButtonSizeMedium.TabStop = true;
            this.radioButtonSizeMedium.Text = "Medium";
            this.radioButtonSizeMedium.UseVisualStyleBackColor = true;
            // 
            // radioButtonSizeSmall
            // 
            this.radioButtonSizeSmall.AutoSize = true;
            this.radioButtonSizeSmall.Location = new System.Drawing.Point(11, 21);
            this.radioButtonSizeSmall.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonSizeSmall.Name = "radioButtonSizeSmall";
            this.radioButtonSizeSmall.Size = new System.Drawing.Size(50, 17);
            this.radioButtonSizeSmall.TabIndex = 0;
            this.radioButtonSizeSmall.Text = "Small";
            this.radioButtonSizeSmall.UseVisualStyleBackColor = true;
            // 
            // groupBoxFlashColor
            // 
            this.groupBoxFlashColor.Controls.Add(this.radioButtonGray);
            this.groupBoxFlashColor.Controls.Add(this.radioButtonRed);
            this.groupBoxFlashColor.Controls.Add(this.radioButtonGreen);
            this.groupBoxFlashColor.Controls.Add(this.radioButtonBlue);
            this.groupBoxFlashColor.Location = new System.Drawing.Point(255, 6);
            this.groupBoxFlashColor.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.groupBoxFlashColor.Name = "groupBoxFlashColor";
            this.groupBoxFlashColor.Padding = new System.Windows.Forms.Padding(8, 2, 8, 8);
            this.groupBoxFlashColor.Size = new System.Drawing.Size(110, 120);
            this.groupBoxFlashColor.TabIndex = 2;
            this.groupBoxFlashColor.TabStop = false;
            this.groupBoxFlashColor.Text = "Flash color";
            // 
            // radioButtonGray
            // 
            this.radioButtonGray.AutoSize = true;
            this.radioButtonGray.Location = new System.Drawing.Point(11, 87);
            this.radioButtonGray.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonGray.Name = "radioButtonGray";
            this.radioButtonGray.Size = new System.Drawing.Size(47, 17);
            this.radioButtonGray.TabIndex = 3;
            this.radioButtonGray.Text = "Gray";
            this.radioButtonGray.UseVisualStyleBackColor = true;
            // 
            // radioButtonRed
            // 
            this.radioButtonRed.AutoSize = true;
            this.radioButtonRed.Location = new System.Drawing.Point(11, 65);
            this.radioButtonRed.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonRed.Name = "radioButtonRed";
            this.radioButtonRed.Size = new System.Drawing.Size(45, 17);
            this.radioButtonRed.TabIndex = 2;
            this.radioButtonRed.Text = "Red";
            this.radioButtonRed.UseVisualStyleBackColor = true;
            // 
            // radioButtonGreen
            // 
            this.radioButtonGreen.AutoSize = true;
            this.radioButtonGreen.Location = new System.Drawing.Point(11, 43);
            this.radioButtonGreen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonGreen.Name = "radioButtonGreen";
            this.radioButtonGreen.Size = new System.Drawing.Size(54, 17);
            this.radioButtonGreen.TabIndex = 1;
            this.radioButtonGreen.Text = "Green";
            this.radioButtonGreen.UseVisualStyleBackColor = true;
            // 
            // radioButtonBlue
            // 
            this.radioButtonBlue.AutoSize = true;
            this.radioButtonBlue.Checked = true;
            this.radioButtonBlue.Location = new System.Drawing.Point(11, 21);
            this.radioButtonBlue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.radioButtonBlue.Name = "radioButtonBlue";
            this.radioButtonBlue.Size = new System.Drawing.Size(46, 17);
            this.radioButtonBlue.TabIndex = 0;
            this.radioButtonBlue.TabStop = true;
            this.radioButtonBlue.Text = "Blue";
            this.radioButtonBlue.UseVisualStyleBackColor = true;
            // 
            // SettingsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(620, 197);
            this.Controls.Add(this.groupBoxFlashColor);
            this.Controls.Add(this.groupBoxSize);
            this.Controls.Add(this.groupBoxShowFlash);
            this.Controls.Add(this.groupBoxFlashContent);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxSpeed);
            this.Controls.Add(this.checkBoxAutoRun);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsDialog";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LangFlash Settings";
            this.Load += new System.EventHandler(this.SettingsDialog_Load);
			this.Shown += new System.EventHandler(this.SettingsDialog_Shown);
            this.groupBoxSpeed.ResumeLayout(false);
            this.groupBoxSpeed.PerformLayout();
            this.groupBoxFlashContent.ResumeLayout(false);
            this.groupBoxFlashContent.PerformLayout();
            this.groupBoxShowFlash.ResumeLayout(false);
            this.groupBoxShowFlash.PerformLayout();
            this.groupBoxSize.ResumeLayout(false);
            this.groupBoxSize.PerformLayout();
            this.groupBoxFlashColor.ResumeLayout(false);
            this.groupBoxFlashColor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
