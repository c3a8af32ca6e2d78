using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;

namespace DorbeVex.Common
{
	/// <summary>
	/// Provides methods to determine the context in which code is running.
	/// </summary>
	public sealed class DesignerDetector
	{
		/// <summary>
		/// The type of the <see cref="IDesignerHost"/> interface.
		/// </summary>
		private static readonly Type designerHostType = typeof(IDesignerHost);

		/// <summary>
		/// Determines whether a component is currently running in design-time mode.
		/// </summary>
		/// <param name="component">The component in question.</param>
		/// <returns>true if the component is running in design-time mode; otherwise, false.</returns>
		public static bool IsComponentInDesignMode(IComponent component)
		{
			// A sited component reports design mode directly. The stack walk below is only for
			// components not yet sited, as in constructors.
			if (component.Site != null)
			{
				return component.Site.DesignMode;
			}

			var st = new StackTrace();
			// The last frame is left out of the walk.
			int frameCount = st.FrameCount - 1;

			// start inspecting calling methods from a distance so there is no overhead
			// all calls in current inheritance chain are done from non-designer classes anyway
			const int minFramesUpTheHierarchy = 4;

			for (int frameIndex = minFramesUpTheHierarchy; frameIndex < frameCount; frameIndex++)
			{
				// If the containing type implements any designer-related interface
				// (e.g. IDesignerHost), then the component is running in design-time mode.
				Type containingType = st.GetFrame(frameIndex).GetMethod().DeclaringType;
				if (designerHostType.IsAssignableFrom(containingType))
				{
					return true;
				}
			}

			return false;
		}
	}
}
