/*
 * Shows a window of five check boxes and a button; clicking the button builds a line from the
 * captions of the checked boxes and puts it in the bordered label below them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CheckBoxTest
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox chkBooks;
		private System.Windows.Forms.Label lblTip;
		private System.Windows.Forms.CheckBox chkWeb;
		private System.Windows.Forms.CheckBox chkGame;
		private System.Windows.Forms.CheckBox chkStreet;
		private System.Windows.Forms.CheckBox chkShopping;
		private System.Windows.Forms.Label lblFavor;
		private System.Windows.Forms.Button butShowFavor;
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			InitializeComponent();
		}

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

		private void InitializeComponent()
		{
			this.chkBooks = new System.Windows.Forms.CheckBox();
			this.lblTip = new System.Windows.Forms.Label();
			this.chkWeb = new System.Windows.Forms.CheckBox();
			this.chkGame = new System.Windows.Forms.CheckBox();
			this.chkStreet = new System.Windows.Forms.CheckBox();
			this.chkShopping = new System.Windows.Forms.CheckBox();
			this.lblFavor = new System.Windows.Forms.Label();
			this.butShowFavor = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chkBooks
			// 
			this.chkBooks.Location = new System.Drawing.Point(48, 48);
			this.chkBooks.Name = "chkBooks";
			this.chkBooks.Size = new System.Drawing.Size(56, 24);
			this.chkBooks.TabIndex = 0;
			this.chkBooks.Text = "看书";
			// 
			// lblTip
			// 
			this.lblTip.AutoSize = true;
			this.lblTip.Location = new System.Drawing.Point(32, 24);
			this.lblTip.Name = "lblTip";
			this.lblTip.Size = new System.Drawing.Size(103, 17);
			this.lblTip.TabIndex = 1;
			this.lblTip.Text = "请选择你的爱好：";
			// 
			// chkWeb
			// 
			this.chkWeb.Location = new System.Drawing.Point(48, 72);
			this.chkWeb.Name = "chkWeb";
			this.chkWeb.Size = new System.Drawing.Size(56, 24);
			this.chkWeb.TabIndex = 2;
			this.chkWeb.Text = "上网";
			// 
			// chkGame
			// 
			this.chkGame.Location = new System.Drawing.Point(48, 96);
			this.chkGame.Name = "chkGame";
			this.chkGame.Size = new System.Drawing.Size(64, 24);
			this.chkGame.TabIndex = 3;
			this.chkGame.Text = "玩游戏";
			// 
			// chkStreet
			// 
			this.chkStreet.Location = new System.Drawing.Point(48, 120);
			this.chkStreet.Name = "chkStreet";
			this.chkStreet.Size = new System.Drawing.Size(56, 24);
			this.chkStreet.TabIndex = 4;
			this.chkStreet.Text = "逛街";
			// 
			// chkShopping
			// 
			this.chkShopping.Location = new System.Drawing.Point(48, 152);
			this.chkShopping.Name = "chkShopping";
			this.chkShopping.Size = new System.Drawing.Size(56, 24);
			this.chkShopping.TabIndex = 5;
			this.chkShopping.Text = "购物";
			// 
			// lblFavor
			// 
			this.lblFavor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFavor.Location = new System.Drawing.Point(40, 192);
			this.lblFavor.Name = "lblFavor";
			this.lblFavor.Size = new System.Drawing.Size(224, 23);
			this.lblFavor.TabIndex = 6;
			// 
			// butShowFavor
			// 
			this.butShowFavor.Location = new System.Drawing.Point(40, 224);
			this.butShowFavor.Name = "butShowFavor";
			this.butShowFavor.Size = new System.Drawing.Size(224, 23);
			this.butShowFavor.TabIndex = 7;
			this.butShowFavor.Text = "显示你的爱好";
			this.butShowFavor.Click += new System.EventHandler(this.butShowFavor_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Controls.Add(this.butShowFavor);
			this.Controls.Add(this.lblFavor);
			this.Controls.Add(this.chkShopping);
			this.Controls.Add(this.chkStreet);
			this.Controls.Add(this.chkGame);
			this.Controls.Add(this.chkWeb);
			this.Controls.Add(this.lblTip);
			this.Controls.Add(this.chkBooks);
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);

		}

		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		/// <summary>
		/// Tests the boxes in fixed top-to-bottom order, adding a space and the box's caption for
		/// each checked one, so with none checked the label shows only the prefix.
		/// </summary>
		private void butShowFavor_Click(object sender, System.EventArgs e)
		{
			string favors = "你的爱好：";

			if( chkBooks.Checked )
				favors += " 看书";
			
			if( chkWeb.Checked )
				favors += " 上网";

			if( chkGame.Checked )
				favors += " 玩游戏";

			if( chkStreet.Checked )
				favors += " 逛街";

			if( chkShopping.Checked )
				favors += " 购物";

			lblFavor.Text = favors;
		}
	}
}
