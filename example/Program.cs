using System;
using Saitek.Helpers;

namespace Example
{
	// Does the host's part: asks the plug-in for a skin's name, picture and views.
	class Program
	{
		static void Main(string[] args)
		{
			string skinID = args.Length > 0 ? args[0] : null;
			P2600.Controller controller = new P2600.Controller();
			Console.WriteLine(controller.GetName(skinID));
			Console.WriteLine(controller.GetImage1(skinID).Size);
			foreach (ProfileView view in skinID == null ? controller.Views() : controller.Views(skinID))
				Console.WriteLine(view.ViewFile + " " + view.ResourceNamespace + " " + view.BackColor + " icon: " + (view.Icon != null));
		}
	}
}
