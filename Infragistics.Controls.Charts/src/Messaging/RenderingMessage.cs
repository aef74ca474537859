/*
 * The base for rendering messages: it names the target area in AreaID and flags whether a refresh
 * is required.
 */
namespace Infragistics.Controls.Charts.Messaging
{
	internal class RenderingMessage : Message
	{
		private string _areaId;
		private bool _refreshRequired;

		public string AreaID
		{
			get { return _areaId; }
			set { _areaId = value; }
		}
		public bool RefreshRequired
		{
			get { return _refreshRequired; }
			set { _refreshRequired = value; }
		}
	}
}
