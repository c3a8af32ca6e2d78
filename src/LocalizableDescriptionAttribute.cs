/*
 * A DescriptionAttribute whose text is looked up in a resource class's ResourceManager each time
 * Description is read, so the text follows the culture in effect at that moment.
 */
using System.ComponentModel;
using System.Resources;

namespace DorbeVex.Common
{
	public class LocalizableDescriptionAttribute : DescriptionAttribute
	{
		private readonly string resourceKey;
		private readonly ResourceManager resource;

		public LocalizableDescriptionAttribute(string resourceKey, System.Type resourceType)
		{
			this.resourceKey = resourceKey;
			// resourceType must have a public static ResourceManager property, as generated
			// resource classes do. If it has none, GetProperty returns null and construction
			// fails.
			this.resource = (ResourceManager) resourceType.GetProperty("ResourceManager",
				                                                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public).GetValue(null,
				                                                				                                                                       null);
		}

		public override string Description
		{
			get
			{
				string displayName = resource.GetString(resourceKey);

				// A missing or empty entry shows as the key in double brackets, for example key
				// Foo gives [[Foo]], so untranslated keys stay visible.
				return string.IsNullOrEmpty(displayName) ? string.Format("[[{0}]]", resourceKey) : displayName;
			}
		}
	}
}
