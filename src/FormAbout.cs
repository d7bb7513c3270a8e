/*
 * Shows a fixed, read-only about box. The constructor first runs InitializeComponent, which
 * creates and places the controls. It then sets the window and button text and overwrites each
 * designer placeholder text box with hard-coded lines, plus version strings read from CPackage.
 * The order matters because the text boxes don't exist until InitializeComponent has run. The only
 * action the form offers is the OK button, whose click closes it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelbeVan
{
    public class FormAbout : Form
    {
        /// <summary>
        /// Disposed in Dispose only when non-null; the designer code shown never assigns it.
        /// </summary>
        private IContainer components;

        private TextBox textBoxTermsOfUseBody;

        private TextBox textBoxTermsOfUseHeading;

        private TextBox textBoxMainBody;

        private TextBox textBoxMainSubtitle;

        private TextBox textBoxMainTitle;

        private TextBox textBoxVersion;

        private PictureBox pictureBox1;

        private Button BtnOK;

        private TextBox textBoxProgrammer;

        private TextBox txtCredential;

        public FormAbout()
        {
            InitializeComponent();
            // These replace the designer's "FormAbout" and "BtnOK" captions set in
            // InitializeComponent.
            Text = "About";
            BtnOK.Text = "OK";
            // Three lines, one per entry in this order: long program name, long version, short
            // version.
            string[] lines = new string[3]
            {
            CPackage.ProgramLongName,
            CPackage.ProgramLongVersion,
            CPackage.ProgramVersion
            };
            textBoxVersion.Multiline = true;
            textBoxVersion.ReadOnly = true;
            // A read-only TextBox draws with the grey control colour unless BackColor is set
            // explicitly, so each box here sets Window to stay white.
            textBoxVersion.BackColor = System.Drawing.SystemColors.Window;
            textBoxVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Drops the designer placeholder text; the Lines assignment below then sets the whole
            // content.
            textBoxVersion.Clear();
            // Lines joins the array with line breaks, and Multiline must be true for each entry to
            // show on its own row.
            textBoxVersion.Lines = lines;
            string[] lines2 = new string[3]
            {
            "The Example Foundation for ",
            "Animal Studies",
            "MIDELIO Dairy 8"
            };
            textBoxMainTitle.Multiline = true;
            textBoxMainTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textBoxMainTitle.Clear();
            textBoxMainTitle.ReadOnly = true;
            textBoxMainTitle.BackColor = System.Drawing.SystemColors.Window;
            textBoxMainTitle.Lines = lines2;
            string[] lines3 = new string[1]
            {
            "Committee on Nutrition Requirements of Dairy Cattle "
            };
            textBoxMainSubtitle.Multiline = true;
            textBoxMainSubtitle.ReadOnly = true;
            textBoxMainSubtitle.BackColor = System.Drawing.SystemColors.Window;
            textBoxMainSubtitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textBoxMainSubtitle.Clear();
            textBoxMainSubtitle.Lines = lines3;
            // The leading single-space entry shows as a blank first row above the names.
            string[] lines4 = new string[13]
            {
            " ",
            "Alex Example - (Co-Chair), Example University",
            "Blake Sample - (Co-Chair), Example University",
            "Casey Demo, Example University",
            "Dana Placeholder, Example University",
            "Eli Testperson, Example University",
            "Frankie Mockname, Example University",
            "Gale Specimen, Example Research Center",
            "Harper Fictive, Example University",
            "Indy Invented, Example University",
            "Jordan Madeup, Example University",
            "Kim Imaginary, Example Research Agency",
            "Lee Notreal, Example University"
            };
            textBoxMainBody.Multiline = true;
            textBoxMainBody.ReadOnly = true;
            textBoxMainBody.BackColor = System.Drawing.SystemColors.Window;
            textBoxMainBody.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textBoxMainBody.Clear();
            textBoxMainBody.Lines = lines4;
            string[] lines5 = new string[1]
            {
            "Terms of Use"
            };
            textBoxTermsOfUseHeading.Multiline = true;
            textBoxTermsOfUseHeading.ReadOnly = true;
            textBoxTermsOfUseHeading.BackColor = System.Drawing.SystemColors.Window;
            // The terms-of-use heading and body are left-aligned, while the other boxes are
            // centered.
            textBoxTermsOfUseHeading.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            textBoxTermsOfUseHeading.Clear();
            textBoxTermsOfUseHeading.Lines = lines5;
            string[] lines6 = new string[1]
            {
            "Because of the many variables involved and the judgments that must be made in choosing inputs, interpreting outputs, and general use of this program, the Example Foundation for Animal Studies makes no claim for the accuracy of this software and the user is solely responsible for risk of use."
            };
            textBoxTermsOfUseBody.Multiline = true;
            textBoxTermsOfUseBody.ReadOnly = true;
            textBoxTermsOfUseBody.BackColor = System.Drawing.SystemColors.Window;
            textBoxTermsOfUseBody.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            textBoxTermsOfUseBody.Clear();
            textBoxTermsOfUseBody.Lines = lines6;
            string[] lines7 = new string[2]
            {
            "Software Designer and Engineer",
            "Morgan Example, PhD, Example University"
            };
            textBoxProgrammer.Multiline = true;
            textBoxProgrammer.ReadOnly = true;
            textBoxProgrammer.BackColor = System.Drawing.SystemColors.Window;
            textBoxProgrammer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textBoxProgrammer.Clear();
            textBoxProgrammer.Lines = lines7;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Closes the form; nothing is read back from it.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that places every control at fixed pixel positions in a 790 by 543
        /// client area and loads the picture and window icon from the form's resources.
        /// SuspendLayout/ResumeLayout and BeginInit/EndInit around the picture box batch the
        /// property changes so layout runs once at the end. Apart from txtCredential, the Text
        /// values set here are placeholders that the constructor replaces.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            textBoxTermsOfUseBody = new System.Windows.Forms.TextBox();
            textBoxTermsOfUseHeading = new System.Windows.Forms.TextBox();
            textBoxMainBody = new System.Windows.Forms.TextBox();
            textBoxMainSubtitle = new System.Windows.Forms.TextBox();
            textBoxMainTitle = new System.Windows.Forms.TextBox();
            textBoxVersion = new System.Windows.Forms.TextBox();
            BtnOK = new System.Windows.Forms.Button();
            textBoxProgrammer = new System.Windows.Forms.TextBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            txtCredential = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            textBoxTermsOfUseBody.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            textBoxTermsOfUseBody.Location = new System.Drawing.Point(17, 440);
            textBoxTermsOfUseBody.Margin = new System.Windows.Forms.Padding(2);
            textBoxTermsOfUseBody.Multiline = true;
            textBoxTermsOfUseBody.Name = "textBoxTermsOfUseBody";
            textBoxTermsOfUseBody.Size = new System.Drawing.Size(515, 93);
            textBoxTermsOfUseBody.TabIndex = 16;
            textBoxTermsOfUseBody.Text = "textBoxTermsOfUseBody";
            textBoxTermsOfUseHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 163);
            textBoxTermsOfUseHeading.Location = new System.Drawing.Point(17, 407);
            textBoxTermsOfUseHeading.Margin = new System.Windows.Forms.Padding(2);
            textBoxTermsOfUseHeading.Name = "textBoxTermsOfUseHeading";
            textBoxTermsOfUseHeading.Size = new System.Drawing.Size(305, 23);
            textBoxTermsOfUseHeading.TabIndex = 15;
            textBoxTermsOfUseHeading.Text = "textBoxTermsOfUseHeading";
            textBoxMainBody.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            textBoxMainBody.Location = new System.Drawing.Point(364, 136);
            textBoxMainBody.Margin = new System.Windows.Forms.Padding(2);
            textBoxMainBody.Multiline = true;
            textBoxMainBody.Name = "textBoxMainBody";
            textBoxMainBody.Size = new System.Drawing.Size(411, 232);
            textBoxMainBody.TabIndex = 14;
            textBoxMainBody.Text = "textBoxMainBody";
            textBoxMainSubtitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 163);
            textBoxMainSubtitle.Location = new System.Drawing.Point(364, 104);
            textBoxMainSubtitle.Margin = new System.Windows.Forms.Padding(2);
            textBoxMainSubtitle.Name = "textBoxMainSubtitle";
            textBoxMainSubtitle.Size = new System.Drawing.Size(411, 23);
            textBoxMainSubtitle.TabIndex = 13;
            textBoxMainSubtitle.Text = "textBoxMainSubtitle";
            textBoxMainTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 163);
            textBoxMainTitle.Location = new System.Drawing.Point(364, 10);
            textBoxMainTitle.Margin = new System.Windows.Forms.Padding(2);
            textBoxMainTitle.Multiline = true;
            textBoxMainTitle.Name = "textBoxMainTitle";
            textBoxMainTitle.Size = new System.Drawing.Size(410, 83);
            textBoxMainTitle.TabIndex = 12;
            textBoxMainTitle.Text = "textBoxMainTitle";
            textBoxVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 163);
            textBoxVersion.Location = new System.Drawing.Point(17, 301);
            textBoxVersion.Margin = new System.Windows.Forms.Padding(2);
            textBoxVersion.Multiline = true;
            textBoxVersion.Name = "textBoxVersion";
            textBoxVersion.Size = new System.Drawing.Size(305, 67);
            textBoxVersion.TabIndex = 11;
            textBoxVersion.Text = "textBoxVersion";
            BtnOK.BackColor = System.Drawing.SystemColors.ActiveCaption;
            BtnOK.Location = new System.Drawing.Point(549, 492);
            BtnOK.Margin = new System.Windows.Forms.Padding(2);
            BtnOK.Name = "BtnOK";
            BtnOK.Size = new System.Drawing.Size(224, 41);
            BtnOK.TabIndex = 9;
            BtnOK.Text = "BtnOK";
            BtnOK.UseVisualStyleBackColor = false;
            BtnOK.Click += new System.EventHandler(BtnOK_Click);
            textBoxProgrammer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 163);
            textBoxProgrammer.Location = new System.Drawing.Point(364, 372);
            textBoxProgrammer.Margin = new System.Windows.Forms.Padding(2);
            textBoxProgrammer.Multiline = true;
            textBoxProgrammer.Name = "textBoxProgrammer";
            textBoxProgrammer.Size = new System.Drawing.Size(411, 64);
            textBoxProgrammer.TabIndex = 17;
            textBoxProgrammer.Text = "textBoxProgrammer";
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(6, 9);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(359, 235);
            pictureBox1.TabIndex = 18;
            pictureBox1.TabStop = false;
            txtCredential.BackColor = System.Drawing.SystemColors.Menu;
            txtCredential.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtCredential.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            txtCredential.Location = new System.Drawing.Point(11, 242);
            txtCredential.Margin = new System.Windows.Forms.Padding(2);
            txtCredential.Multiline = true;
            txtCredential.Name = "txtCredential";
            txtCredential.Size = new System.Drawing.Size(349, 25);
            txtCredential.TabIndex = 19;
            txtCredential.Text = "Created with BioRender.com";
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(790, 543);
            Controls.Add(txtCredential);
            Controls.Add(textBoxProgrammer);
            Controls.Add(textBoxTermsOfUseBody);
            Controls.Add(textBoxTermsOfUseHeading);
            Controls.Add(textBoxMainBody);
            Controls.Add(textBoxMainSubtitle);
            Controls.Add(textBoxMainTitle);
            Controls.Add(textBoxVersion);
            Controls.Add(pictureBox1);
            Controls.Add(BtnOK);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAbout";
            Text = "FormAbout";
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
