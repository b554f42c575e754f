/*
 * Builds a small Windows Forms dialog whose whole layout is set up in InitializeComponent: a group
 * with a file-name label and an open-file button, a help button, and Avbryt and Ok buttons wired
 * to click handlers. The constructor must call InitializeComponent before any control field is
 * used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Tordabex
{
    public class Utfall : Form
    {
        public Utfall()
        {
            InitializeComponent();

        }

        private void wndButtonOk_Click(object sender, EventArgs e)
        {
        }

        private void wndButtonAvbryt_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog this way hides it and leaves DialogResult as Cancel.
            Close();
        }












        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned here and stays null, so the check skips it;
            // base.Dispose still disposes the child controls.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }
        #endregion Dispose

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Utfall));
            this.wndButtonAvbryt = new System.Windows.Forms.Button();
            this.wndButtonOk = new System.Windows.Forms.Button();
            this.wndGroup = new System.Windows.Forms.GroupBox();
            this.wndTextFileName = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.wndButtonOpenFile = new System.Windows.Forms.Button();
            this.wndButtonHjälp = new System.Windows.Forms.Button();
            this.wndGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // wndButtonAvbryt
            // 
            this.wndButtonAvbryt.Location = new System.Drawing.Point(315, 93);
            this.wndButtonAvbryt.Name = "wndButtonAvbryt";
            this.wndButtonAvbryt.Size = new System.Drawing.Size(75, 23);
            this.wndButtonAvbryt.TabIndex = 0;
            this.wndButtonAvbryt.Text = "Avbryt";
            this.wndButtonAvbryt.UseVisualStyleBackColor = true;
            this.wndButtonAvbryt.Click += new System.EventHandler(this.wndButtonAvbryt_Click);
            // 
            // wndButtonOk
            // 
            this.wndButtonOk.Location = new System.Drawing.Point(396, 93);
            this.wndButtonOk.Name = "wndButtonOk";
            this.wndButtonOk.Size = new System.Drawing.Size(75, 23);
            this.wndButtonOk.TabIndex = 1;
            this.wndButtonOk.Text = "Ok";
            this.wndButtonOk.UseVisualStyleBackColor = true;
            this.wndButtonOk.Click += new System.EventHandler(this.wndButtonOk_Click);
            // 
            // wndGroup
            // 
            this.wndGroup.Controls.Add(this.wndTextFileName);
            this.wndGroup.Controls.Add(this.label37);
            this.wndGroup.Controls.Add(this.wndButtonOpenFile);
            this.wndGroup.ForeColor = System.Drawing.Color.Black;
            this.wndGroup.Location = new System.Drawing.Point(12, 35);
            this.wndGroup.Name = "wndGroup";
            this.wndGroup.Size = new System.Drawing.Size(658, 52);
            this.wndGroup.TabIndex = 34;
            this.wndGroup.TabStop = false;
            this.wndGroup.Text = "Genväg till xxx fil";
            // 
            // wndTextFileName
            // 
            this.wndTextFileName.Location = new System.Drawing.Point(48, 20);
            this.wndTextFileName.Name = "wndTextFileName";
            this.wndTextFileName.Size = new System.Drawing.Size(507, 29);
            this.wndTextFileName.TabIndex = 35;
            this.wndTextFileName.Text = "Filnamn:";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(6, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(46, 23);
            this.label37.TabIndex = 34;
            this.label37.Text = "Filnamn:";
            // 
            // wndButtonOpenFile
            // 
            this.wndButtonOpenFile.Location = new System.Drawing.Point(555, 12);
            this.wndButtonOpenFile.Name = "wndButtonOpenFile";
            this.wndButtonOpenFile.Size = new System.Drawing.Size(88, 29);
            this.wndButtonOpenFile.TabIndex = 33;
            this.wndButtonOpenFile.Text = "Öppna fil";
            this.wndButtonOpenFile.UseVisualStyleBackColor = true;
            // 
            // wndButtonHjälp
            // 
            this.wndButtonHjälp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wndButtonHjälp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wndButtonHjälp.Cursor = System.Windows.Forms.Cursors.Default;
            this.wndButtonHjälp.FlatAppearance.BorderSize = 0;
            this.wndButtonHjälp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wndButtonHjälp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndButtonHjälp.Location = new System.Drawing.Point(649, 2);
            this.wndButtonHjälp.Name = "wndButtonHjälp";
            this.wndButtonHjälp.Size = new System.Drawing.Size(21, 27);
            this.wndButtonHjälp.TabIndex = 110;
            this.wndButtonHjälp.Text = "?";
            this.wndButtonHjälp.UseVisualStyleBackColor = true;

            // 
            // Utfall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.ClientSize = new System.Drawing.Size(685, 157);
            this.Controls.Add(this.wndButtonHjälp);
            this.Controls.Add(this.wndGroup);
            this.Controls.Add(this.wndButtonOk);
            this.Controls.Add(this.wndButtonAvbryt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Utfall";
            this.Text = "Utfall";
            this.wndGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
        
        #region Declarations

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button wndButtonAvbryt;
        private Button wndButtonOk;
        private GroupBox wndGroup;
        private Label wndTextFileName;
        private Label label37;
        private Button wndButtonOpenFile;
        private Button wndButtonHjälp;

        #endregion Declarations
    }

}
