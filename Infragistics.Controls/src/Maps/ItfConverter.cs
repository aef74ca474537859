/*
 * Loads a triangulation from the URI in Source and exposes it as TriangulationSource. Setting a
 * non-null Source starts an asynchronous read through UriProcessor. On success, the result is
 * parsed with TriangulationSource.LoadItf and stored, which raises PropertyChanged.
 * ImportCompleted is raised whenever a read finishes; it carries the error and cancellation flags
 * but no result.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace Infragistics.Controls.Maps
{
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	[System.Runtime.CompilerServices.WidgetModuleAttribute("GeographicMap")]
	[System.Runtime.CompilerServices.TSWidgetAttribute("TriangulationDataSource")]
	public class ItfConverter : DependencyObject, INotifyPropertyChanged
	{
		private const string SourcePropertyName = "Source";

		/// <summary>
		/// The change callback passes Source changes to PropertyUpdated, which starts the import.
		/// </summary>
		public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(SourcePropertyName, typeof(Uri), typeof(ItfConverter), new PropertyMetadata(null, (sender, e) => (sender as ItfConverter).PropertyUpdated(SourcePropertyName, e.OldValue, e.NewValue)));


		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		[System.Runtime.CompilerServices.TSSuppressWidgetMemberAttribute]
		public Uri Source
		{
			get
			{
				return GetValue(SourceProperty) as Uri;
			}
			set
			{
				SetValue(SourceProperty, value);
			}
		}

		private const string TriangulationSourcePropertyName = "TriangulationSource";
		private Infragistics.Controls.Charts.TriangulationSource _TriangulationSource;

		[System.Runtime.CompilerServices.TSSuppressWidgetMemberAttribute]
		public Infragistics.Controls.Charts.TriangulationSource TriangulationSource
		{
			get
			{
				return _TriangulationSource;
			}
			set
			{
				// Assigning an equal value raises no notification.
				if (value != TriangulationSource)
				{
					object old = _TriangulationSource;
					_TriangulationSource = value;
					OnPropertyChanged(TriangulationSourcePropertyName, old, TriangulationSource);
				}
			}
		}

		private void ImportAsync()
		{
			UriProcessor uriProcessor = new UriProcessor(Source);
			uriProcessor.GetBinaryReaderCompleted += (sender, e) =>
			{
				// A failed, cancelled or empty read leaves TriangulationSource unchanged, but
				// ImportCompleted still fires below.
				if (!e.Cancelled && e.Error == null && e.Result != null)
				{
					TriangulationSource = Infragistics.Controls.Charts.TriangulationSource.LoadItf(e.Result);
				}

				OnImportCompleted(new AsyncCompletedEventArgs(e.Error, e.Cancelled, null));
			};
			uriProcessor.GetBinaryReaderAsync();
		}

		public event AsyncCompletedEventHandler ImportCompleted;

		private void OnImportCompleted(AsyncCompletedEventArgs e)
		{
			if (ImportCompleted != null)
			{
				ImportCompleted(this, e);
			}
		}

		protected virtual void PropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			// Only a non-null Source starts an import, so clearing Source keeps the previously
			// loaded triangulation.
			if (propertyName == SourcePropertyName
				&& Source != null)
			{
				ImportAsync();
			}
		}

		protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			// PropertyUpdated runs after the notification; it ignores TriangulationSource changes
			// because it only reacts to Source.
			PropertyUpdated(propertyName, oldValue, newValue);
		}

		public event PropertyChangedEventHandler PropertyChanged;
	}
}
