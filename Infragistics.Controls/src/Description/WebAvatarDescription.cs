/*
 * Description object for the avatar with five string settings. Each setting is stored in a private
 * field and reported through MarkDirty with its Pascal-cased name whenever it is set, while
 * ClientName carries the camel-cased name.
 */
namespace Infragistics.Controls.Description
{
    using System;
	using Infragistics.Controls.Description;
	using System.Windows;

	/// <summary>
	/// Object that defines the settings of the Avatar
	/// </summary>
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class WebAvatarDescription : Description
	{
		#region Type

		/// <summary>
		/// The standard type name of this description object.
		/// </summary>
		public virtual string Type
		{
			// Returns the fixed type name "WebAvatar"; because the property is virtual, a subclass
			// can report a different one.
			get
			{
				return "WebAvatar";
			}
		}

		#endregion

        private string _src;

        [global::System.Runtime.CompilerServices.ClientName("src")]
        public string Src
        {
            get
            {
                return _src;
            }
            set
            {
                // Every assignment marks the property dirty, even when the value is unchanged or
                // null.
                _src = value;
                this.MarkDirty("Src");
            }
        }

        private string _alt;

        [global::System.Runtime.CompilerServices.ClientName("alt")]
        public string Alt
        {
            get
            {
                return _alt;
            }
            set
            {
                _alt = value;
                this.MarkDirty("Alt");
            }
        }

        private string _initials;

        [global::System.Runtime.CompilerServices.ClientName("initials")]
        public string Initials
        {
            get
            {
                return _initials;
            }
            set
            {
                _initials = value;
                this.MarkDirty("Initials");
            }
        }

        private string _shape;

        [global::System.Runtime.CompilerServices.ClientName("shape")]
        public string Shape
        {
            get
            {
                return _shape;
            }
            set
            {
                // Shape and Size are plain strings, and no value is checked or restricted here.
                _shape = value;
                this.MarkDirty("Shape");
            }
        }

        private string _size;

        [global::System.Runtime.CompilerServices.ClientName("size")]
        public string Size
        {
            get
            {
                return _size;
            }
            set
            {
                _size = value;
                this.MarkDirty("Size");
            }
        }
    }
}
