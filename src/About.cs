/*
 * A fixed-size help dialog whose single label shows the program title and four usage steps. It
 * holds no logic beyond building that text and releasing its resources.
 */
using System;
using System.Windows.Forms;

namespace PictureColorHandler
{
    /// <summary>
    /// About 的摘要说明：帮助窗体。
    /// </summary>
    public class About : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        public About()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the managed container; a finalizer call skips it.
            if (disposing)
            {
                // The null check covers the container never having been created.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form is always disposed, whatever the flag.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(336, 126);
            this.label1.TabIndex = 0;
            this.label1.Text = "轻量级图片颜色处理大师v2.5\r\n\r\n" +
                "1. 将图片拖入图片框，或者点击图片框选择图片；\r\n" +
                "2. 点击效果按钮处理图片；\r\n" +
                "3. 点击“恢复原图”显示载入的原图；\r\n" +
                "4. 点击“保存图片”保存当前显示的图片。";
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "帮助";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
