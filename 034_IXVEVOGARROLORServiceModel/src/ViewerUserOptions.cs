/*
 * Defines the body of a POST to /UserOptions/Viewer, answered with a UserOptionsResponse, carrying
 * two TrimStringProperty file-type settings and five TrimProperty<bool> flags. Each property's
 * getter passes its field and the PropertyIds member named after its wire key to setPropertyValue,
 * then stores and returns the result. Each setter assigns the field directly.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using IXVEVO.GARROLOR.ServiceModel;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Update UserOptions: ViewerUserOptions
	/// </summary>
	[DataContract]
	[Route("/UserOptions/Viewer", "POST")]
	[ApiAttribute("Update Viewer", BodyParameter=0)]
	public class ViewerUserOptions : IUserOptions, IReturn<UserOptionsResponse>
	{
		/// <summary>
		/// The wire key, ApiMember name and PropertyIds member all read
		/// ViewerUserOptionsBrowserFileTypes. Keep them identical when editing.
		/// </summary>
		TrimStringProperty _browserFileTypes;
		[DataMember(Name = "ViewerUserOptionsBrowserFileTypes")]
		[ApiMember(Name="ViewerUserOptionsBrowserFileTypes", DataType="string", IsRequired=false)]
		public TrimStringProperty BrowserFileTypes 
		{ 
			get
			{
				// Writing the result back means a read can replace a value that a client assigned,
				// and later reads see that replacement.
				_browserFileTypes = this.setPropertyValue<TrimStringProperty>(_browserFileTypes, PropertyIds.ViewerUserOptionsBrowserFileTypes);
				return _browserFileTypes;
			} 
			// The setter skips setPropertyValue, so an assigned value reaches it only on the next
			// read.
			set { 
			   _browserFileTypes = value;
			}
		}
		TrimProperty<bool> _launchNativeMailViewer;
		[DataMember(Name = "ViewerUserOptionsLaunchNativeMailViewer")]
		[ApiMember(Name="ViewerUserOptionsLaunchNativeMailViewer", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> LaunchNativeMailViewer 
		{ 
			get
			{
				_launchNativeMailViewer = this.setPropertyValue<TrimProperty<bool>>(_launchNativeMailViewer, PropertyIds.ViewerUserOptionsLaunchNativeMailViewer);
				return _launchNativeMailViewer;
			} 
			set { 
			   _launchNativeMailViewer = value;
			}
		}
		/// <summary>
		/// This is independent of BrowserFileTypes. The class does not check the two lists against
		/// each other.
		/// </summary>
		TrimStringProperty _nativeApplicationFileTypes;
		[DataMember(Name = "ViewerUserOptionsNativeApplicationFileTypes")]
		[ApiMember(Name="ViewerUserOptionsNativeApplicationFileTypes", DataType="string", IsRequired=false)]
		public TrimStringProperty NativeApplicationFileTypes 
		{ 
			get
			{
				_nativeApplicationFileTypes = this.setPropertyValue<TrimStringProperty>(_nativeApplicationFileTypes, PropertyIds.ViewerUserOptionsNativeApplicationFileTypes);
				return _nativeApplicationFileTypes;
			} 
			set { 
			   _nativeApplicationFileTypes = value;
			}
		}
		/// <summary>
		/// PreviewDocument, PreviewRevision and PreviewShowHighlights are three separate flags. No
		/// flag depends on another here.
		/// </summary>
		TrimProperty<bool> _previewDocument;
		[DataMember(Name = "ViewerUserOptionsPreviewDocument")]
		[ApiMember(Name="ViewerUserOptionsPreviewDocument", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> PreviewDocument 
		{ 
			get
			{
				_previewDocument = this.setPropertyValue<TrimProperty<bool>>(_previewDocument, PropertyIds.ViewerUserOptionsPreviewDocument);
				return _previewDocument;
			} 
			set { 
			   _previewDocument = value;
			}
		}
		TrimProperty<bool> _previewRevision;
		[DataMember(Name = "ViewerUserOptionsPreviewRevision")]
		[ApiMember(Name="ViewerUserOptionsPreviewRevision", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> PreviewRevision 
		{ 
			get
			{
				_previewRevision = this.setPropertyValue<TrimProperty<bool>>(_previewRevision, PropertyIds.ViewerUserOptionsPreviewRevision);
				return _previewRevision;
			} 
			set { 
			   _previewRevision = value;
			}
		}
		TrimProperty<bool> _previewShowHighlights;
		[DataMember(Name = "ViewerUserOptionsPreviewShowHighlights")]
		[ApiMember(Name="ViewerUserOptionsPreviewShowHighlights", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> PreviewShowHighlights 
		{ 
			get
			{
				_previewShowHighlights = this.setPropertyValue<TrimProperty<bool>>(_previewShowHighlights, PropertyIds.ViewerUserOptionsPreviewShowHighlights);
				return _previewShowHighlights;
			} 
			set { 
			   _previewShowHighlights = value;
			}
		}
		TrimProperty<bool> _reuseViewerWindow;
		[DataMember(Name = "ViewerUserOptionsReuseViewerWindow")]
		[ApiMember(Name="ViewerUserOptionsReuseViewerWindow", DataType="boolean", IsRequired=false)]
		public TrimProperty<bool> ReuseViewerWindow 
		{ 
			get
			{
				// The last getter follows the same pattern, passing
				// PropertyIds.ViewerUserOptionsReuseViewerWindow.
				_reuseViewerWindow = this.setPropertyValue<TrimProperty<bool>>(_reuseViewerWindow, PropertyIds.ViewerUserOptionsReuseViewerWindow);
				return _reuseViewerWindow;
			} 
			set { 
			   _reuseViewerWindow = value;
			}
		}
	}
}
