namespace Pelroto.Forms.Sections.Custom
{
	partial class DashboardDesigner
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// DashboardDesigner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1200, 700);
			this.Name = "DashboardDesigner";
			this.Text = "DashboardDesigner";
			this.ResumeLayout(false);

		}

		#endregion
	}
}
