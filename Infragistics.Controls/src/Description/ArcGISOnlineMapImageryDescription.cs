/*
 * Holds the settable properties of an ArcGIS Online map imagery description in plain backing
 * fields. Every setter first stores the new value and then calls the inherited MarkDirty with the
 * property's PascalCase name, which is the same key the metadata class uses in its property table.
 * Each ClientName attribute gives the camel-case client name instead. The Type string matches the
 * name under which the metadata class registers the constructor and the table.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Link;
using System;
using System.Web;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
	public class ArcGISOnlineMapImageryDescription : GeographicMapImageryDescription
	{
        private string _mapServerUri;
        private string _userName;
        private string _password;
        private string _userToken;
        /// <summary>
        /// Until set, _isMapPublic is false and _defaultTokenTimeout is 0, the field defaults.
        /// </summary>
        private bool _isMapPublic;
        private int _defaultTokenTimeout;
        private string _tokenGenerationEndPoint;
        private string _refererUri;

        public override string Type
        {
            get { return "ArcGISOnlineMapImagery"; }
        }

		/// <summary>
		/// The client name is camel case, while the MarkDirty name and the metadata key stay
		/// PascalCase, so a rename must touch all three.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("mapServerUri")]
		public string MapServerUri
		{ 
			get
			{ 
				return _mapServerUri;
			} 
			set
			{ 
				_mapServerUri = value;
				// MarkDirty runs after the field is written and runs on every assignment, even
				// when the new value equals the old one.
				MarkDirty("MapServerUri");
			} 
		}
		[System.Runtime.CompilerServices.ClientName("userName")]
		public string UserName
		{ 
			get
			{ 
				return _userName;
			} 
			set
			{ 
				_userName = value;
				MarkDirty("UserName");
			} 
		}
		[System.Runtime.CompilerServices.ClientName("password")]
		public string Password
		{ 
			get
			{ 
				return _password;
			} 
			set
			{ 
				_password = value;
				MarkDirty("Password");
			} 
		}
		[System.Runtime.CompilerServices.ClientName("userToken")]
		public string UserToken
		{ 
			get
			{ 
				return _userToken;
			} 
			set
			{ 
				_userToken = value;
				MarkDirty("UserToken");
			} 
		}
		[System.Runtime.CompilerServices.ClientName("isMapPublic")]
		public bool IsMapPublic
		{ 
			get
			{ 
				return _isMapPublic;
			} 
			set
			{ 
				_isMapPublic = value;
				MarkDirty("IsMapPublic");
			} 
		}
		[System.Runtime.CompilerServices.ClientName("defaultTokenTimeout")]
		public int DefaultTokenTimeout
		{ 
			get
			{ 
				return _defaultTokenTimeout;
			} 
			set
			{ 
				// Any int is accepted here, including zero or negative values, because the setter
				// makes no range check.
				_defaultTokenTimeout = value;
				MarkDirty("DefaultTokenTimeout");
			} 
		}
		[System.Runtime.CompilerServices.ClientName("tokenGenerationEndPoint")]
		public string TokenGenerationEndPoint
		{ 
			get
			{ 
				return _tokenGenerationEndPoint;
			} 
			set
			{ 
				_tokenGenerationEndPoint = value;
				MarkDirty("TokenGenerationEndPoint");
			} 
		}
		[System.Runtime.CompilerServices.ClientName("refererUri")]
		public string RefererUri
		{ 
			get
			{ 
				return _refererUri;
			} 
			set
			{ 
				_refererUri = value;
				MarkDirty("RefererUri");
			} 
		}
	}
}
