/*
 * Parsed description of one property: its owning type and context, known type, external and
 * specific type names, collection element type and flags, plus per-platform name mappings.
 * TypeDescriptionContext.GetMetadata fills it and calls AddMapping for each alias. GetPlatformName
 * then returns the mapped name or the property name, camel-cased on the web platforms, and
 * GetTransformName returns the optional transform part of an alias.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Controls.Description;

using System.Windows.Controls;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Holds the metadata describing a single property of a descriptive type.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    internal class TypeDescriptionMetadata
    {
        #region Members
        
        /// <summary>
        /// Platform to the property's name on that platform; a platform with no entry falls back to
        /// PropertyName.
        /// </summary>
        private Dictionary<TypeDescriptionPlatform, string> _mappings = new Dictionary<TypeDescriptionPlatform, string>();
        /// <summary>
        /// Filled only for aliases written as name/transform.
        /// </summary>
        private Dictionary<TypeDescriptionPlatform, string> _transformNames = new Dictionary<TypeDescriptionPlatform, string>();
        #endregion //Members

        #region Properties//Internal

        [global::System.Runtime.CompilerServices.DontObfuscate]
        [global::System.Runtime.CompilerServices.Weak]
        internal TypeDescriptionContext OwningContext { get; set; }
        public string OwningType { get; set; }
        public string PropertyName { get; set; }
        public TypeDescriptionWellKnownType KnownType { get; set; }
        public string SpecificType { get; set; }
        public string SpecificExternalType { get; set; }
        public string CollectionElementType { get; set; }
        public Boolean IsCustomEvent { get; set; }
        public Boolean MustBeFirst { get; set; }


        #endregion //Properties//Internal

        #region Methods//Internal
        /// <summary>
        /// Example: " title / fmt " stores "title" as the name and "fmt" as the transform, and
        /// anything after a second '/' is ignored. A later call for the same platform overwrites
        /// the name, while a transform set earlier remains.
        /// </summary>
        internal void AddMapping(TypeDescriptionPlatform platform, string platName)
        {
            if (platName.Contains("/"))
            {
                var parts = platName.Split('/');
                _transformNames[platform] = parts[1].Trim();
                _mappings[platform] = parts[0].Trim();
            }
            else
            {
                _mappings[platform] = platName.Trim();
            }
        }
        /// <summary>
        /// Null and empty strings are returned unchanged; otherwise only the first character is
        /// lowered.
        /// </summary>
        [global::System.Runtime.CompilerServices.DontObfuscate]
        public static string Camelize(string name)
        {
            if (name == null || name.Length == 0)
            {
                return name;
            }
            return name.Substring(0, 1).ToLower() + name.Substring(1);
        }

        [global::System.Runtime.CompilerServices.DontObfuscate]
        public static string ToPascal(string name)
        {
            if (name == null || name.Length == 0)
            {
                return name;
            }
            return name.Substring(0, 1).ToUpper() + name.Substring(1);
        }

        /// <summary>
        /// Example: with no React mapping and PropertyName "SingleExpand", React gets
        /// "singleExpand" while WPF gets "SingleExpand".
        /// </summary>
        internal string GetPlatformName(TypeDescriptionPlatform platform)
        {
            string val = "";
            if(_mappings.ContainsKey(platform))
            {
                val = _mappings[platform];
            }
            else
            {
                val = this.PropertyName;
            }
            if(ShouldCamelize(platform))
            {
                return Camelize(val);
            }
            return val;
        }

        /// <summary>
        /// Angular, JQuery, WebComponents and React use camel-cased names; every other platform
        /// keeps names as written.
        /// </summary>
        public static bool ShouldCamelize(TypeDescriptionPlatform platform)
        {
            if (platform == TypeDescriptionPlatform.Angular ||
                platform == TypeDescriptionPlatform.JQuery ||
                platform == TypeDescriptionPlatform.WebComponents ||
                platform == TypeDescriptionPlatform.React)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Null unless an alias gave a transform for this platform.
        /// </summary>
        internal string GetTransformName(TypeDescriptionPlatform platform)
        {
            if(_transformNames.ContainsKey(platform))
            {

                return _transformNames[platform];
            }
            return null;
        }
        #endregion //Methods//Internal
    }
}
