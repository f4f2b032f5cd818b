/*
 * Checks that the P2600 controller reports its name and 32 by 32 skin pictures, and that every
 * skin ID, including an empty or omitted one, yields the same bitmap and grid views.
 */
using System.Collections.ObjectModel;
using System.Drawing;
using Saitek.Helpers;
using Saitek.Interfaces;
using Xunit;

namespace P2600.Tests
{
	public class ControllerTests
	{
		readonly Controller controller = new Controller();

		[Fact]
		public void GetNameGivesTheControllerName()
		{
			Assert.Equal("P2600 Rumble", controller.GetName("ab-cd"));
		}

		[Fact]
		public void GetImageGivesTheDefaultSkinPicture()
		{
			Assert.Equal(new Size(32, 32), controller.GetImage1("ab-cd").Size);
			Assert.Equal(new Size(32, 32), controller.GetImage2(null).Size);
		}

		[Fact]
		public void ViewsFallBackToTheDefaultSkin()
		{
			// Covers an unknown ID, a prefix of the skin's namespace ID, an empty string and no
			// argument; each must give the identical two-view list.
			foreach (ReadOnlyCollection<IProfileView> views in new[] { controller.Views("ab-cd"), controller.Views("7b27b621"), controller.Views(""), controller.Views() })
			{
				ProfileView bitmapView = (ProfileView)views[0];
				Assert.Equal("BmpView.dll", bitmapView.ViewFile);
				Assert.Equal("P2600._7b27b621_5a6d_4a99_8e59_096fa6439d58", bitmapView.ResourceNamespace);
				Assert.Equal(Color.White, bitmapView.BackColor);
				// A non-null icon means the icon resource was found in the calling plug-in's
				// assembly.
				Assert.NotNull(bitmapView.Icon);
				Assert.Equal("GridPlusView.dll", ((ProfileView)views[1]).ViewFile);
				Assert.Equal(2, views.Count);
			}
		}
	}
}
