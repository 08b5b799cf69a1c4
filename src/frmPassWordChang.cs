/*
 * Lets the user named in the first row of csPublic.pdsUser's first table change their DictUser
 * password. Load fills and locks the name box. Submit reads that user's row with GetDt, checks the
 * old password against CPASSWORD and the new password against its confirmation, then writes it
 * with RunSql and closes. If either check fails, a message is shown and all three password boxes
 * are cleared for retyping.
 */
using System;
namespace ClassBasic
{
    using ClassCS;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frmPassWordChang : Form
    {
        private csOperation csop = new csOperation();
        private csPublic cspu = new csPublic();
        private Button bnt_cance;
        private Button bnt_submit;
        private IContainer components = null;
        private DataTable checkUser = new DataTable();
        private DataTable NameT = new DataTable();
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textname;
        private TextBox textnewpasseord;
        private TextBox textoldpassword;
        private TextBox textpassword;

        public frmPassWordChang()
        {
            this.InitializeComponent();
        }

        private void bnt_cance_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void bnt_submit_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled so the name stays inside the SQL literal, e.g. ab'c is
            // sent as 'ab''c'.
            this.checkUser = this.csop.GetDt("checkUser", "SELECT * From DictUser where CLOGINNAME='" + this.textname.Text.Replace("'", "''") + "'");
            // Only the first returned row is checked, and the compare is an exact, case-sensitive
            // string match.
            if (this.checkUser.Rows[0]["CPASSWORD"].ToString() != this.textoldpassword.Text)
            {
                MessageBox.Show("对不起，您输入的原密码不正确，请重新输入...");
                this.textnewpasseord.Text = "";
                this.textoldpassword.Text = "";
                this.textpassword.Text = "";
            }
            else if (this.textnewpasseord.Text != this.textpassword.Text)
            {
                MessageBox.Show("对不起，新密码输入不一致，请核查...");
                this.textnewpasseord.Text = "";
                this.textoldpassword.Text = "";
                this.textpassword.Text = "";
            }
            else
            {
                // The new password's quotes are doubled the same way. The name comes from the
                // locked box, so the row updated is the one checked above.
                this.csop.RunSql("update dictuser set cpassword='" + this.textnewpasseord.Text.Replace("'", "''") + "' where cLoginName='" + this.textname.Text.Replace("'", "''") + "'");
                MessageBox.Show("密码修改成功...");
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmPassWordChang_Load(object sender, EventArgs e)
        {
            // Disabled so the user cannot change which account is checked and updated.
            this.textname.Enabled = false;
            this.NameT = csPublic.pdsUser.Tables[0];
            this.textname.Text = this.NameT.Rows[0]["cLoginName"].ToString();
        }
       
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textname = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.textoldpassword = new TextBox();
            this.textnewpasseord = new TextBox();
            this.textpassword = new TextBox();
            this.label4 = new Label();
            this.bnt_submit = new Button();
            this.bnt_cance = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x20, 0x15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请您输入用户名：";
            this.textname.Location = new System.Drawing.Point(0x8b, 0x12);
            this.textname.Name = "textname";
            this.textname.Size = new System.Drawing.Size(100, 0x15);
            this.textname.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0x20, 0x4c);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "请您输入新密码：";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0x20, 0x31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "请您输入原密码：";
            this.textoldpassword.Location = new System.Drawing.Point(0x8b, 0x2d);
            this.textoldpassword.Name = "textoldpassword";
            this.textoldpassword.PasswordChar = '*';
            this.textoldpassword.Size = new System.Drawing.Size(100, 0x15);
            this.textoldpassword.TabIndex = 4;
            this.textnewpasseord.Location = new System.Drawing.Point(0x8b, 0x48);
            this.textnewpasseord.Name = "textnewpasseord";
            this.textnewpasseord.PasswordChar = '*';
            this.textnewpasseord.Size = new System.Drawing.Size(100, 0x15);
            this.textnewpasseord.TabIndex = 5;
            this.textpassword.Location = new System.Drawing.Point(0x8b, 0x63);
            this.textpassword.Name = "textpassword";
            this.textpassword.PasswordChar = '*';
            this.textpassword.Size = new System.Drawing.Size(100, 0x15);
            this.textpassword.TabIndex = 6;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 0x67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "请您再次输入新密码：";
            this.bnt_submit.Location = new System.Drawing.Point(0x39, 0x8f);
            this.bnt_submit.Name = "bnt_submit";
            this.bnt_submit.Size = new System.Drawing.Size(0x39, 0x17);
            this.bnt_submit.TabIndex = 8;
            this.bnt_submit.Text = "提交";
            this.bnt_submit.UseVisualStyleBackColor = true;
            this.bnt_submit.Click += new EventHandler(this.bnt_submit_Click);
            this.bnt_cance.Location = new System.Drawing.Point(0x8b, 0x8e);
            this.bnt_cance.Name = "bnt_cance";
            this.bnt_cance.Size = new System.Drawing.Size(0x3a, 0x17);
            this.bnt_cance.TabIndex = 9;
            this.bnt_cance.Text = "放弃";
            this.bnt_cance.UseVisualStyleBackColor = true;
            this.bnt_cance.Click += new EventHandler(this.bnt_cance_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 0xaf);
            base.Controls.Add(this.bnt_cance);
            base.Controls.Add(this.bnt_submit);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.textpassword);
            base.Controls.Add(this.textnewpasseord);
            base.Controls.Add(this.textoldpassword);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.textname);
            base.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "frmPassWordChang";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户密码修改";
            base.Load += new EventHandler(this.frmPassWordChang_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
