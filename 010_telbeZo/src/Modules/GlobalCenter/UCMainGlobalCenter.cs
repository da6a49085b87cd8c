/*
 * Shows a tile screen and, when one of its three tiles is clicked, asks the shared support model
 * to launch the matching section.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using telbeZo.Models.Support;

namespace telbeZo.Modules.GlobalCenter
{
	public partial class UCMainGlobalCenter : UCStandard
	{
		private telbeZo.Models.Support.SupportModel model;

		public UCMainGlobalCenter() : base(CreateModel<SupportModel>)
		{
			this.InitializeComponent();
			this.InternalCaption = "Global Center";
			// Selection is enabled on the tile control, so this clears any tile selected at
			// startup.
			this.tileControl.SelectedItem = null;

			this.model = GetModel<SupportModel>();
		}

		private void TileItem_ItemClick(object sender, TileItemEventArgs e)
		{
			// All three tiles share this handler, so the sender picks the section; any other
			// sender does nothing.
			if ( sender.Equals(tileItemLogin) )
			{
				this.model.LaunchSection(SectionSupport.GC_Login);
			}
			else if ( sender.Equals(tileItemIphone) )
			{
				this.model.LaunchSection(SectionSupport.GC_Iphone);
			}
			else if ( sender.Equals(tileItemIpad) )
			{
				this.model.LaunchSection(SectionSupport.GC_Ipad);
			}			
		}
	}
}
