/*
 * Shows a single P04AControl that fills a fixed-size 784×418 dialog. Theming, language switching
 * and the periodic TimerWork loop are all inherited from PLCForm.
 */
using Kintai.Logging;
using Microsoft.Extensions.Logging;
using PLCEx.Control.Control;
using PLCEx.Control.Extensions;
using PLCEx.Control.Main;
using PLCEx.Data.Main;
using PLCEx.SYTARIX;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Forms
{
    public class P04AForm : PLCForm
    {
        private System.ComponentModel.IContainer components;
        private PLCEx.Control.Control.P04AControl myP04AControl;

        public P04AForm()
        {
            // Builds the docked control before PLCForm's Load handler restyles and localizes the
            // form.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P04AForm));
            this.myP04AControl = new PLCEx.Control.Control.P04AControl();
            this.SuspendLayout();
            // 
            // p04AControl
            // 
            this.myP04AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.myP04AControl.Dock = System.Windows.Forms.DockStyle.Fill; // 使控件填满可用空间
            this.myP04AControl.ForeColor = System.Drawing.Color.White; // 设置前景颜色（文字颜色等）
            this.myP04AControl.Location = new System.Drawing.Point(0, 0); // 控件在父容器的左上角位置
            this.myP04AControl.Margin = new System.Windows.Forms.Padding(0); // 设置外边距为0，不与其他控件间隔
            this.myP04AControl.Name = "p04AControl"; // 设置控件名称
            this.myP04AControl.Size = new System.Drawing.Size(784, 418); // 控件大小
            this.myP04AControl.TabIndex = 0; // 设置 Tab 顺序
            // 
            // P04AForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.ClientSize = new System.Drawing.Size(784, 418);
            this.Controls.Add((System.Windows.Forms.Control)this.myP04AControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P04AForm";
            this.Text = "P04A";
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
