using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Business_Continuity_Plan
{
	partial class SiteMap
	{
		private IContainer components;
		private Label lblSiteMap;
		private Panel pnlSitemap;
		private ListView lvSiteMap_1;
		private ListView lvSiteMap_2;
		private PictureBox pictureBox1;
		private Label lblDisclaimer;

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SiteMap));
			this.lblSiteMap = new Label();
			this.pnlSitemap = new Panel();
			this.lvSiteMap_2 = new ListView();
			this.lvSiteMap_1 = new ListView();
			this.pictureBox1 = new PictureBox();
			this.lblDisclaimer = new Label();
			this.pnlSitemap.SuspendLayout();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			//lblSiteMap
			this.lblSiteMap.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblSiteMap.Location = new Point(0, 57);
			this.lblSiteMap.Name = "lblSiteMap";
			this.lblSiteMap.Size = new Size(940, 23);
			this.lblSiteMap.TabIndex = 9;
			this.lblSiteMap.Text = "Site Map";
			this.lblSiteMap.TextAlign = ContentAlignment.MiddleCenter;
			//pnlSitemap
			this.pnlSitemap.AutoScroll = true;
			this.pnlSitemap.Controls.Add(this.lblDisclaimer);
			this.pnlSitemap.Controls.Add(this.lvSiteMap_2);
			this.pnlSitemap.Controls.Add(this.lvSiteMap_1);
			this.pnlSitemap.Location = new Point(0, 86);
			this.pnlSitemap.Name = "pnlSitemap";
			this.pnlSitemap.Size = new Size(980, 692);
			this.pnlSitemap.TabIndex = 11;
			//lvSiteMap_2
			this.lvSiteMap_2.Alignment = ListViewAlignment.Left;
			this.lvSiteMap_2.BackColor = Color.White;
			this.lvSiteMap_2.BorderStyle = BorderStyle.None;
			this.lvSiteMap_2.Font = new Font("Arial", 11F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			this.lvSiteMap_2.HeaderStyle = ColumnHeaderStyle.None;
			this.lvSiteMap_2.Location = new Point(471, 22);
			this.lvSiteMap_2.MultiSelect = false;
			this.lvSiteMap_2.Name = "lvSiteMap_2";
			this.lvSiteMap_2.Scrollable = false;
			this.lvSiteMap_2.Size = new Size(460, 550);
			this.lvSiteMap_2.TabIndex = 4;
			this.lvSiteMap_2.UseCompatibleStateImageBehavior = false;
			this.lvSiteMap_2.View = View.Details;
			this.lvSiteMap_2.SelectedIndexChanged += new EventHandler(this.lvSiteMap_2_SelectedIndexChanged_1);
			//lvSiteMap_1
			this.lvSiteMap_1.Alignment = ListViewAlignment.Left;
			this.lvSiteMap_1.BackColor = Color.White;
			this.lvSiteMap_1.BorderStyle = BorderStyle.None;
			this.lvSiteMap_1.Font = new Font("Arial", 11F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			this.lvSiteMap_1.HeaderStyle = ColumnHeaderStyle.None;
			this.lvSiteMap_1.Location = new Point(3, 22);
			this.lvSiteMap_1.MultiSelect = false;
			this.lvSiteMap_1.Name = "lvSiteMap_1";
			this.lvSiteMap_1.Scrollable = false;
			this.lvSiteMap_1.Size = new Size(440, 550);
			this.lvSiteMap_1.TabIndex = 3;
			this.lvSiteMap_1.UseCompatibleStateImageBehavior = false;
			this.lvSiteMap_1.View = View.Details;
			this.lvSiteMap_1.SelectedIndexChanged += new EventHandler(this.lvSiteMap_1_SelectedIndexChanged_1);
			//pictureBox1
			this.pictureBox1.BackgroundImageLayout = ImageLayout.None;
			this.pictureBox1.Location = new Point(0, 0);
			this.pictureBox1.Margin = new Padding(0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(690, 56);
			this.pictureBox1.TabIndex = 13;
			this.pictureBox1.TabStop = false;
			//lblDisclaimer
			this.lblDisclaimer.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblDisclaimer.Location = new Point(11, 0);
			this.lblDisclaimer.Name = "lblDisclaimer";
			this.lblDisclaimer.Size = new Size(940, 17);
			this.lblDisclaimer.TabIndex = 13;
			this.lblDisclaimer.Text = "Not every plan will incorporate all the steps listed below.";
			this.lblDisclaimer.TextAlign = ContentAlignment.MiddleCenter;
			//SiteMap
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new Size(976, 686);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblSiteMap);
			this.Controls.Add(this.pnlSitemap);
			this.MinimumSize = new Size(650, 400);
			this.Name = "SiteMap";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Business Continuity Plan Generator - Site Map";
			this.Load += new EventHandler(this.SiteMap_Load);
			this.Resize += new EventHandler(this.SiteMap_Resize);
			this.pnlSitemap.ResumeLayout(false);
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
