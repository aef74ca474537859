using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class WebPositionStrategyDescription : Description
    {
        public virtual string Type { get { return "WebPositionStrategy"; } }

        public WebPositionStrategyDescription()
        {
        }

        private WebPositionSettingsDescription _settings;
        /// <exclude/>
        [ClientName("settings")]
        public WebPositionSettingsDescription Settings
        {
            get { return _settings; }
            set { _settings = value; MarkDirty("Settings"); }
        }
    }
} // namespace Infragistics.Controls.Description
