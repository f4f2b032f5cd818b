// Stand-in for the host's SDK (Saitek, Saitek.Interfaces, Saitek.Helpers), which can't be had:
// only the members that the plug-in calls. The host's view plug-ins are not rebuilt.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Saitek.Interfaces;

namespace Saitek
{
	public abstract class ControllerBase
	{
		public abstract string GetName(string skinID);

		// The host's base image; the stand-in has none to give.
		public virtual Bitmap GetImage1(string skinID)
		{
			return null;
		}

		public virtual Bitmap GetImage2(string skinID)
		{
			return null;
		}
	}
}

namespace Saitek.Interfaces
{
	public interface IProfileDevice
	{
		ReadOnlyCollection<IProfileView> Views(string skinID);
	}

	public interface IProfileView
	{
		Color BackColor { get; set; }
	}
}

namespace Saitek.Helpers
{
	public class ViewInterface
	{
		public ViewInterface(Assembly assembly, string resourceNamespace)
		{
			IsValidResource = Array.Exists(assembly.GetManifestResourceNames(), name => name.StartsWith(resourceNamespace + "."));
		}

		public bool IsValidResource { get; }
	}

	public static class GeneralHelpers
	{
		public static Stream OpenAssemblyStream(string name, Assembly assembly)
		{
			return assembly.GetManifestResourceStream(name);
		}
	}

	// A plain view in place of the host's view plug-in that viewFile names.
	public class ProfileView : IProfileView
	{
		public string ViewFile;
		public string ResourceNamespace;
		public Icon Icon;
		public Color BackColor { get; set; }
	}

	public static class ViewHelpers
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IProfileView GetInitializedView(string viewFile, string resourceNamespace, object parameter, string iconResource)
		{
			ProfileView view = new ProfileView { ViewFile = viewFile, ResourceNamespace = resourceNamespace };
			if (iconResource != null)
				view.Icon = new Icon(GeneralHelpers.OpenAssemblyStream(iconResource, Assembly.GetCallingAssembly()));
			return view;
		}
	}
}
