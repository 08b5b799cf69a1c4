/*
 * Shows a map full-window in a docked UCCmMap, with its toolbars, eye panel and maximize button
 * off, using the Map the caller assigns to maxmap. Load sets the shared static UCCmMap.iMax to 1;
 * Escape, the control's TSMExit item, Leave and Closed set it back to 0, so it is 1 only while
 * this form is open.
 */
using System;
namespace ClassBasic
{
    using ClassBasic.uc;
    using MapInfo.Mapping;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frmMapMax : Form
    {
        private ContextMenuStrip contextMenuStrip1;
        private IContainer components = null;
        public Button button1;
        private PictureBox pBMap;
        private ToolStripMenuItem 退出全屏ToolStripMenuItem;
        /// <summary>
        /// Must be set before Show, because FMapMax_Load copies it into ucCmMap1.pmap.
        /// </summary>
        public MapInfo.Mapping.Map maxmap = null;
        private UCCmMap ucCmMap1;

        public frmMapMax() { this.InitializeComponent(); }

        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void FMapMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is turned on in InitializeComponent, so Escape reaches this handler even
            // when the map control has focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                UCCmMap.iMax = 0;
                base.Close();
            }
        }

        private void FMapMax_Load(object sender, EventArgs e)
        {
            this.ucCmMap1.toolStrip1.Visible = false;
            this.ucCmMap1.toolStrip2.Visible = false;
            this.ucCmMap1.mTB1.Visible = false;
            this.ucCmMap1.pEye.Visible = false;
            this.ucCmMap1.TSMExit.Visible = true;
            this.ucCmMap1.tSBMax.Enabled = false;
            this.ucCmMap1.pmap = this.maxmap;
            this.ucCmMap1.initUcCmMapInfo(2, false);
            UCCmMap.iMax = 1;
            this.ucCmMap1.TSMExit.Click += new EventHandler(this.TSMExit_Click);
        }

        /// <summary>
        /// Also wired to Closed, so closing through button1 or 退出全屏ToolStripMenuItem, which leave
        /// iMax alone, still resets it to 0.
        /// </summary>
        private void frmMapMax_Leave(object sender, EventArgs e)
        {
            UCCmMap.iMax = 0;
        }
       
        private void InitializeComponent()
        {
            this.components = new Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.退出全屏ToolStripMenuItem = new ToolStripMenuItem();
            this.button1 = new Button();
            this.pBMap = new PictureBox();
            this.ucCmMap1 = new UCCmMap();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)this.pBMap).BeginInit();
            base.SuspendLayout();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.退出全屏ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(0x77, 0x1a);
            this.退出全屏ToolStripMenuItem.Name = "退出全屏ToolStripMenuItem";
            this.退出全屏ToolStripMenuItem.Size = new Size(0x76, 0x16);
            this.退出全屏ToolStripMenuItem.Text = "退出全屏";
            this.退出全屏ToolStripMenuItem.Click += new EventHandler(this.退出全屏ToolStripMenuItem_Click);
            this.button1.Location = new Point(0x233, -9);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x19, 0x21);
            this.button1.TabIndex = 0x16;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.pBMap.ContextMenuStrip = this.contextMenuStrip1;
            this.pBMap.Dock = DockStyle.Fill;
            this.pBMap.Location = new Point(0, 0);
            this.pBMap.Name = "pBMap";
            this.pBMap.Size = new Size(0x24c, 0x160);
            this.pBMap.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pBMap.TabIndex = 0x17;
            this.pBMap.TabStop = false;
            this.ucCmMap1.Dock = DockStyle.Fill;
            this.ucCmMap1.Location = new Point(0, 0);
            this.ucCmMap1.Name = "ucCmMap1";
            this.ucCmMap1.Size = new Size(0x24c, 0x160);
            this.ucCmMap1.TabIndex = 0x18;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x24c, 0x160);
            base.Controls.Add(this.ucCmMap1);
            base.Controls.Add(this.pBMap);
            base.Controls.Add(this.button1);
            base.KeyPreview = true;
            base.Name = "frmMapMax";
            this.Text = "全屏";
            this.KeyPress += new KeyPressEventHandler(this.FMapMax_KeyPress);
            this.Leave += new EventHandler(this.frmMapMax_Leave);
            base.Closed += new EventHandler(this.frmMapMax_Leave);
            base.Load += new EventHandler(this.FMapMax_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)this.pBMap).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void TSMExit_Click(object sender, EventArgs e)
        {
            UCCmMap.iMax = 0;
            base.Close();
        }

        private void 退出全屏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
