/*
 * Provides a dialog for editing two strings. The caller fills Remarks and Explain, Load copies
 * them into the two boxes, and each TextChanged copies the box text back into its field. OK and
 * Cancel both close the form and carry their own DialogResult. The fields therefore hold the
 * edited text either way, and the caller decides from the result whether to keep it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Data.Extensions;
using PLCEx.Data.Main;
using PLCEx.Control.Main;
using Kintai.Logging;
using PLCEx.Control.Extensions;
using PLCEx.Control.Control;
using Microsoft.Extensions.Logging;
using static PLCEx.Data.PLC;

namespace PLCEx.Control.Forms
{
    /// <summary>
    /// 备注编辑窗口
    /// </summary>
    public class RemarksEditForm : PLCForm
    {
        /// <summary>
        /// Set these before showing the form; read them after it closes, together with
        /// DialogResult.
        /// </summary>
        public string Remarks;
        public string Explain;

        private IContainer components;
        internal MyNumShow explainBox;
        internal Label explainLabel;
        internal Button cancelButton;
        internal MyNumShow remarksBox;
        internal Label remarksLabel;
        internal Button okButton;
        /// <summary>
        /// 构造函数
        /// </summary>
        public RemarksEditForm()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 备注文本改变
        /// </summary>
        private void RemarksText_TextChanged(object sender, EventArgs e)
        {
            Remarks = remarksBox.Text;
        }
        /// <summary>
        /// 编辑文本改变
        /// </summary>
        private void ExplainText_TextChanged(object sender, EventArgs e)
        {
            Explain = explainBox.Text;
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void RemarksEditWindow_Load(object sender, EventArgs e)
        {
            // PLCForm subscribed its Load handler earlier, so theming, localization and the timer
            // start run before these values are shown.
            remarksBox.Text = Remarks;
            explainBox.Text = Explain;
        }
        /// <summary>
        /// 确定按钮点击
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            // The button's DialogResult, OK here and Cancel below, tells the caller which button
            // closed the form.
            this.Close();
        }
        /// <summary>
        /// 取消按钮点击
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemarksEditForm));
            this.explainBox = new MyNumShow();
            this.explainLabel = new Label();
            this.cancelButton = new Button();
            this.remarksBox = new MyNumShow();
            this.remarksLabel = new Label();
            this.okButton = new Button();
            this.SuspendLayout();
            // 
            // myNumShow1
            // 
            resources.ApplyResources(this.explainBox, "myNumShow1");
            this.explainBox.BackColor = Color.DimGray;
            this.explainBox.Door = false;
            this.explainBox.ProgramNum = 0;
            this.explainBox.EEnabled = true;
            this.explainBox.ForeColor = Color.White;
            this.explainBox.Home = false;
            this.explainBox.Man = false;
            this.explainBox.UnitNum = 0;
            this.explainBox.Name = "myNumShow1";
            this.explainBox.TabStop = false;
            this.explainBox.UserClass = UserClass.Boss;
            this.explainBox.TextChanged += new EventHandler(ExplainText_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.explainLabel, "label3");
            this.explainLabel.Name = "label3";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.cancelButton, "btnCancel");
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Name = "btnCancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(Cancel_Click);
            // 
            // myNumShow2
            // 
            resources.ApplyResources(this.remarksBox, "myNumShow2");
            this.remarksBox.BackColor = Color.DimGray;
            this.remarksBox.Door = false;
            this.remarksBox.ProgramNum = 0;
            this.remarksBox.EEnabled = true;
            this.remarksBox.ForeColor = Color.White;
            this.remarksBox.Home = false;
            this.remarksBox.Man = false;
            this.remarksBox.UnitNum = 0;
            this.remarksBox.Name = "myNumShow2";
            this.remarksBox.TabStop = false;
            this.remarksBox.UserClass = UserClass.Boss;
            this.remarksBox.TextChanged += new EventHandler(RemarksText_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.remarksLabel, "label2");
            this.remarksLabel.Name = "label2";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.okButton, "btnOK");
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Name = "btnOK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(OK_Click);
            // 
            // RemarksEditForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Controls.Add(this.explainBox);
            this.Controls.Add(this.explainLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.remarksBox);
            this.Controls.Add(this.remarksLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemarksEditForm";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(RemarksEditWindow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
