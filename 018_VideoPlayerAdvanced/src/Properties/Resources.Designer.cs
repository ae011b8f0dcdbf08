namespace VideoPlayerAdvanced.Properties
{
	/// <summary>
	/// A strongly-typed resource class, for looking up localized strings, images, etc.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		/// <summary>
		/// Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VideoPlayerAdvanced.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// Overrides the current thread's CurrentUICulture property for all resource lookups
		/// using this strongly typed resource class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static global::System.Drawing.Bitmap image1
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("image1", resourceCulture))); }
		}

		internal static global::System.Drawing.Bitmap image2
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("image2", resourceCulture))); }
		}

		internal static global::System.Drawing.Bitmap image3
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("image3", resourceCulture))); }
		}
	}
}
