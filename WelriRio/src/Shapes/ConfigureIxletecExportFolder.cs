/*
 * Modal dialog that edits the export folder of a WriteWelriRioState: the constructor preloads the
 * state's folder, and Configure writes it back only when OK is pressed.
 */
namespace Tormera.WelriRio.Shapes
{
	using Tormera.Core.FiniteStateMachine.Gui;
	using Tormera.WelriRio.States;
	using System.Windows.Forms;

	public partial class ConfigureIxletecExportFolder : Form, IConfigureStateBehavior
	{
		private readonly WriteWelriRioState _shape;

		public ConfigureIxletecExportFolder(WriteWelriRioState shape)
		{
			InitializeComponent();

			_shape = shape;
			textFolderWithBrowse1.Folder = _shape.Folder;
		}

		public ConfigureResponse Configure()
		{
			ConfigureResponse response = ConfigureResponse.NoChanges;

			if (ShowDialog() == DialogResult.OK)
			{
				// An OK with an unchanged folder still returns NoChanges.
				if (_shape.Folder != textFolderWithBrowse1.Folder)
				{
					_shape.Folder = textFolderWithBrowse1.Folder;
					response = ConfigureResponse.Changed;
				}
			}

			return response;
		}
	}
}
