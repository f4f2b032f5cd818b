/*
 * Supplies this controller's display name, product image and profile views from resources embedded
 * in the executing assembly. Views turns a skin ID into a resource namespace, falls back to the
 * default skin when the ID is empty or its resources are not valid, then asks helpers for a bitmap
 * view and a grid view. Image lookup ignores the skin ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Collections.ObjectModel;

using Saitek;
using Saitek.Interfaces;
using Saitek.Helpers;

namespace P2600
{
	///<summary>
	///	Controller class.
	///</summary>
	public class Controller : Saitek.ControllerBase, IProfileDevice
	{
		const string defaultSkinID = "_7b27b621_5a6d_4a99_8e59_096fa6439d58";
		const string Namespace = "P2600";
		#region Views(string skinID)
		[CLSCompliant(false)]
		public ReadOnlyCollection<IProfileView> Views()
		{
			return Views(defaultSkinID);
		}

		[CLSCompliant(false)]
		public ReadOnlyCollection<IProfileView> Views(string skinID)
		{
			List<IProfileView> localViews = new List<IProfileView>();
			// The read-only wrapper shows views added to localViews later, so it can be built
			// before they are filled.
			ReadOnlyCollection<IProfileView> rv = new ReadOnlyCollection<IProfileView>(localViews);
			string skinNamespace;

			//
			//	Get skin object.
			//
			if ((skinID == string.Empty) || (skinID == null))
				skinNamespace = Namespace + "." + defaultSkinID;
			else
				skinNamespace = Namespace + "._" + skinID.Replace('-', '_');

			// Example: ID "ab-cd" gives "P2600._ab_cd"; if that namespace holds no valid resource,
			// the default skin namespace is used.
			ViewInterface viewInterface = new ViewInterface(Assembly.GetExecutingAssembly(), skinNamespace);
			if (!viewInterface.IsValidResource)
				skinNamespace = Namespace + "." + defaultSkinID;
			localViews.Clear();

			//
			//	Profile views.
			//
				IProfileView CustomView = ViewHelpers.GetInitializedView("BmpView.dll", skinNamespace,
				  null, skinNamespace + ".pad.ico");

				// A helper may return null; such a view is skipped, so the result can hold zero to
				// two views.
				if (CustomView != null)
				{
					CustomView.BackColor = Color.White;
					localViews.Add(CustomView);
				}
				IProfileView ExtrasGridView = ViewHelpers.GetInitializedView("GridPlusView.dll", null, null, null);
				if (ExtrasGridView != null)
					   localViews.Add(ExtrasGridView);
			return rv;
		}
		#endregion //Views(skin)

		#region GetName()
		public override string GetName(string skinID)
		{
			return ("P2600 Rumble");
		}
		#endregion //GetName()

		#region GetImagesX()
		public override Bitmap GetImage1(string skinID)
		{
			Bitmap img = base.GetImage1(skinID);

			string skinNamespace = Namespace + "." + defaultSkinID;
			// If the embedded PNG is not found, the base class image is returned unchanged.
			System.IO.Stream imagestream = GeneralHelpers.OpenAssemblyStream(skinNamespace + ".p2600_main.png", Assembly.GetExecutingAssembly());            
			if (imagestream != null)
				img = new Bitmap(imagestream);            
			return img;
		}

		public override Bitmap GetImage2(string skinID)
		{
			// Both image slots show the same picture.
			return GetImage1(skinID);
		}


		#endregion //GetImagesX()
	}
}
