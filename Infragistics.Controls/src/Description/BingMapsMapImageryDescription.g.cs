namespace Infragistics.Controls.Description
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using Infragistics.Models;
    using Infragistics.Models.Attributes;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Represents a description of a <see cref="d:Infragistics.Controls.Description.BingMapsMapImagery"/> for markup.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class BingMapsMapImageryDescription : GeographicMapImageryDescription
    {
        #region Members

        private bool _isInitialized;
        private bool _isDeferredLoad;
        private string _tilePath;
        private string _actualTilePath;
        private string[] _subDomains;
        private string[] _actualSubDomains;
        private string _bingImageryRestUri;
        private string _actualBingImageryRestUri;
        private string _cultureName;
        private string _apiKey;
        private string _imageryStyle;


        #endregion // Members

        #region Description Overrides

        /// <summary>
        /// Gets the type name for this markup object.
        /// </summary>
        public override string Type
        {
            get { return "BingMapsMapImagery"; }
        }

        #endregion // Description Overrides

        #region Constructor

        /// <summary>
        /// Instantiates an instance of the <see cref="Infragistics.Controls.Description.BingMapsMapImageryDescription"/> class.
        /// </summary>
        public BingMapsMapImageryDescription()
        {
        }

        #endregion // Constructor

        #region Public Properties



        /// <summary>
        /// Gets or sets the value of the IsInitialized property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BingMapsMapImageryDescription.IsInitialized"/>
        [ClientName("isInitialized")]
        public bool IsInitialized
        {
            get { return this._isInitialized; }
            set 
            { 
				this._isInitialized = value; 
                this.MarkDirty("IsInitialized");
            }
        }


        /// <summary>
        /// Gets or sets the value of the IsDeferredLoad property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BingMapsMapImageryDescription.IsDeferredLoad"/>
        [ClientName("isDeferredLoad")]
        public bool IsDeferredLoad
        {
            get { return this._isDeferredLoad; }
            set 
            { 
				this._isDeferredLoad = value; 
                this.MarkDirty("IsDeferredLoad");
            }
        }


        /// <summary>
        /// Gets or sets the value of the TilePath property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BingMapsMapImageryDescription.TilePath"/>
        [ClientName("tilePath")]
        public string TilePath
        {
            get { return this._tilePath; }
            set 
            { 
				this._tilePath = value; 
                this.MarkDirty("TilePath");
            }
        }


        /// <summary>
        /// Gets or sets the value of the ActualTilePath property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BingMapsMapImageryDescription.ActualTilePath"/>
        [ClientName("actualTilePath")]
        public string ActualTilePath
        {
            get { return this._actualTilePath; }
            set 
            { 
				this._actualTilePath = value; 
                this.MarkDirty("ActualTilePath");
            }
        }


        /// <summary>
        /// Gets or sets the value of the SubDomains property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BingMapsMapImageryDescription.SubDomains"/>
        [ClientName("subDomains")]
        public string[] SubDomains
        {
            get { return this._subDomains; }
            set 
            { 
				this._subDomains = value; 
                this.MarkDirty("SubDomains");
            }
        }


        /// <summary>
        /// Gets or sets the value of the ActualSubDomains property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BingMapsMapImageryDescription.ActualSubDomains"/>
        [ClientName("actualSubDomains")]
        public string[] ActualSubDomains
        {
            get { return this._actualSubDomains; }
            set 
            { 
				this._actualSubDomains = value; 
                this.MarkDirty("ActualSubDomains");
            }
        }


        /// <summary>
        /// Gets or sets the value of the BingImageryRestUri property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BingMapsMapImageryDescription.BingImageryRestUri"/>
        [ClientName("bingImageryRestUri")]
        public string BingImageryRestUri
        {
            get { return this._bingImageryRestUri; }
            set 
            { 
				this._bingImageryRestUri = value; 
                this.MarkDirty("BingImageryRestUri");
            }
        }


        /// <summary>
        /// Gets or sets the value of the ActualBingImageryRestUri property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BingMapsMapImageryDescription.ActualBingImageryRestUri"/>
        [ClientName("actualBingImageryRestUri")]
        public string ActualBingImageryRestUri
        {
            get { return this._actualBingImageryRestUri; }
            set 
            { 
				this._actualBingImageryRestUri = value; 
                this.MarkDirty("ActualBingImageryRestUri");
            }
        }


        /// <summary>
        /// Gets or sets the value of the CultureName property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BingMapsMapImageryDescription.CultureName"/>
        [ClientName("cultureName")]
        public string CultureName
        {
            get { return this._cultureName; }
            set 
            { 
				this._cultureName = value; 
                this.MarkDirty("CultureName");
            }
        }


        /// <summary>
        /// Gets or sets the value of the ApiKey property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BingMapsMapImageryDescription.ApiKey"/>
        [ClientName("apiKey")]
        public string ApiKey
        {
            get { return this._apiKey; }
            set 
            { 
				this._apiKey = value; 
                this.MarkDirty("ApiKey");
            }
        }


        /// <summary>
        /// Gets or sets the value of the ImageryStyle property for this description instance in markup.
        /// </summary>
        /// <seealso cref="P:Infragistics.Controls.Description.BingMapsMapImageryDescription.ImageryStyle"/>
        [ClientName("imageryStyle")]
        public string ImageryStyle
        {
            get { return this._imageryStyle; }
            set 
            { 
				this._imageryStyle = value; 
                this.MarkDirty("ImageryStyle");
            }
        }

        #endregion // Public Properties
    }
}
