using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SpeechLib;

namespace eBookReader
{
	/// <summary>
	/// Form 的摘要说明。
	/// </summary>
	public partial class frmSpeech : System.Windows.Forms.Form
	{
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSpeech));
			this.trackBar_Vol = new System.Windows.Forms.TrackBar();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.trackBar_rate = new System.Windows.Forms.TrackBar();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.lblText = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.最小化显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.显示主窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.关闭窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.退出电子书阅读器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel_control = new System.Windows.Forms.Panel();
			this.bt_stop = new System.Windows.Forms.Button();
			this.bt_play = new System.Windows.Forms.Button();
			this.panel_function = new System.Windows.Forms.Panel();
			this.bt_close = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_Vol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_rate)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.panel_control.SuspendLayout();
			this.panel_function.SuspendLayout();
			this.SuspendLayout();
			// 
			// trackBar_Vol
			// 
			this.trackBar_Vol.AutoSize = false;
			this.trackBar_Vol.Location = new System.Drawing.Point(188, 63);
			this.trackBar_Vol.Maximum = 100;
			this.trackBar_Vol.Name = "trackBar_Vol";
			this.trackBar_Vol.Size = new System.Drawing.Size(116, 32);
			this.trackBar_Vol.TabIndex = 2;
			this.trackBar_Vol.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar_Vol.Value = 50;
			this.trackBar_Vol.Scroll += new System.EventHandler(this.trackBar_Vol_Scroll);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label1.Location = new System.Drawing.Point(194, 41);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(85, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "朗读音量设置";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label2.Location = new System.Drawing.Point(354, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(85, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "朗读速度设置";
			// 
			// trackBar_rate
			// 
			this.trackBar_rate.AutoSize = false;
			this.trackBar_rate.Location = new System.Drawing.Point(348, 62);
			this.trackBar_rate.Minimum = -10;
			this.trackBar_rate.Name = "trackBar_rate";
			this.trackBar_rate.Size = new System.Drawing.Size(120, 32);
			this.trackBar_rate.TabIndex = 4;
			this.trackBar_rate.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar_rate.Scroll += new System.EventHandler(this.trackBar_rate_Scroll);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label4.Location = new System.Drawing.Point(194, 12);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "选择语音库";
			// 
			// comboBox1
			// 
			this.comboBox1.BackColor = System.Drawing.SystemColors.Control;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.comboBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.ItemHeight = 12;
			this.comboBox1.Location = new System.Drawing.Point(288, 8);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(170, 20);
			this.comboBox1.Sorted = true;
			this.comboBox1.TabIndex = 10;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// lblText
			// 
			this.lblText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblText.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblText.Enabled = false;
			this.lblText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblText.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.lblText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblText.Location = new System.Drawing.Point(0, 103);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(468, 77);
			this.lblText.TabIndex = 11;
			this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.label3.Location = new System.Drawing.Point(22, 62);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(85, 13);
			this.label3.TabIndex = 12;
			this.label3.Text = "显示更多功能";
			this.label3.Click += new System.EventHandler(this.label3_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.最小化显示ToolStripMenuItem,
            this.显示主窗口ToolStripMenuItem,
            this.关闭窗口ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.退出电子书阅读器ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(205, 106);
			// 
			// 最小化显示ToolStripMenuItem
			// 
			this.最小化显示ToolStripMenuItem.Name = "最小化显示ToolStripMenuItem";
			this.最小化显示ToolStripMenuItem.Size = new System.Drawing.Size(204, 24);
			this.最小化显示ToolStripMenuItem.Text = "显示/隐藏参数设置";
			this.最小化显示ToolStripMenuItem.Click += new System.EventHandler(this.最小化显示ToolStripMenuItem_Click);
			// 
			// 显示主窗口ToolStripMenuItem
			// 
			this.显示主窗口ToolStripMenuItem.Name = "显示主窗口ToolStripMenuItem";
			this.显示主窗口ToolStripMenuItem.Size = new System.Drawing.Size(204, 24);
			this.显示主窗口ToolStripMenuItem.Text = "显示/隐藏主窗口";
			this.显示主窗口ToolStripMenuItem.Click += new System.EventHandler(this.显示主窗口ToolStripMenuItem_Click);
			// 
			// 关闭窗口ToolStripMenuItem
			// 
			this.关闭窗口ToolStripMenuItem.Name = "关闭窗口ToolStripMenuItem";
			this.关闭窗口ToolStripMenuItem.Size = new System.Drawing.Size(204, 24);
			this.关闭窗口ToolStripMenuItem.Text = "关闭朗读窗口";
			this.关闭窗口ToolStripMenuItem.Click += new System.EventHandler(this.关闭窗口ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(201, 6);
			// 
			// 退出电子书阅读器ToolStripMenuItem
			// 
			this.退出电子书阅读器ToolStripMenuItem.Name = "退出电子书阅读器ToolStripMenuItem";
			this.退出电子书阅读器ToolStripMenuItem.Size = new System.Drawing.Size(204, 24);
			this.退出电子书阅读器ToolStripMenuItem.Text = "退出电子书阅读器";
			this.退出电子书阅读器ToolStripMenuItem.Click += new System.EventHandler(this.退出电子书阅读器ToolStripMenuItem_Click);
			// 
			// panel_control
			// 
			this.panel_control.Controls.Add(this.bt_stop);
			this.panel_control.Controls.Add(this.bt_play);
			this.panel_control.Location = new System.Drawing.Point(0, 0);
			this.panel_control.Name = "panel_control";
			this.panel_control.Size = new System.Drawing.Size(180, 46);
			this.panel_control.TabIndex = 15;
			this.panel_control.DoubleClick += new System.EventHandler(this.panel_control_DoubleClick);
			this.panel_control.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_control_MouseMove);
			this.panel_control.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_control_MouseDown);
			// 
			// bt_stop
			// 
			this.bt_stop.AutoSize = true;
			this.bt_stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.bt_stop.FlatAppearance.BorderSize = 0;
			this.bt_stop.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.bt_stop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.bt_stop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.bt_stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bt_stop.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.bt_stop.Image = ((System.Drawing.Image)(resources.GetObject("bt_stop.Image")));
			this.bt_stop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bt_stop.Location = new System.Drawing.Point(95, 5);
			this.bt_stop.Name = "bt_stop";
			this.bt_stop.Size = new System.Drawing.Size(71, 32);
			this.bt_stop.TabIndex = 1;
			this.bt_stop.Text = "停止";
			this.bt_stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.bt_stop.UseVisualStyleBackColor = true;
			this.bt_stop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_control_MouseMove);
			this.bt_stop.Click += new System.EventHandler(this.bt_stop_Click);
			this.bt_stop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_control_MouseDown);
			// 
			// bt_play
			// 
			this.bt_play.AutoSize = true;
			this.bt_play.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.bt_play.FlatAppearance.BorderSize = 0;
			this.bt_play.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.bt_play.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.bt_play.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.bt_play.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bt_play.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.bt_play.Image = ((System.Drawing.Image)(resources.GetObject("bt_play.Image")));
			this.bt_play.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bt_play.Location = new System.Drawing.Point(10, 5);
			this.bt_play.Name = "bt_play";
			this.bt_play.Size = new System.Drawing.Size(71, 32);
			this.bt_play.TabIndex = 0;
			this.bt_play.Text = "朗读";
			this.bt_play.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.bt_play.UseVisualStyleBackColor = true;
			this.bt_play.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_control_MouseMove);
			this.bt_play.Click += new System.EventHandler(this.bt_play_Click);
			this.bt_play.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_control_MouseDown);
			// 
			// panel_function
			// 
			this.panel_function.Controls.Add(this.bt_close);
			this.panel_function.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_function.Location = new System.Drawing.Point(0, 180);
			this.panel_function.Name = "panel_function";
			this.panel_function.Size = new System.Drawing.Size(468, 42);
			this.panel_function.TabIndex = 16;
			// 
			// bt_close
			// 
			this.bt_close.Location = new System.Drawing.Point(188, 5);
			this.bt_close.Name = "bt_close";
			this.bt_close.Size = new System.Drawing.Size(116, 30);
			this.bt_close.TabIndex = 0;
			this.bt_close.Text = "返回主窗口";
			this.bt_close.UseVisualStyleBackColor = true;
			this.bt_close.Click += new System.EventHandler(this.bt_close_Click);
			// 
			// frmSpeech
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(468, 222);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.panel_control);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.trackBar_rate);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.trackBar_Vol);
			this.Controls.Add(this.panel_function);
			this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSpeech";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "TXT电子书阅读器(博众系列软件)-语音朗读";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmSpeech_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSpeech_MouseDown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSpeech_FormClosing);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmSpeech_MouseMove);
			((System.ComponentModel.ISupportInitialize)(this.trackBar_Vol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_rate)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel_control.ResumeLayout(false);
			this.panel_control.PerformLayout();
			this.panel_function.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
