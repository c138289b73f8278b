/*
 * Read-only image properties that let UI code ask for an icon by its purpose rather than by where
 * it comes from. The first group names actions such as Ok or SaveFile, and the second names
 * pictures.
 */
using System.Drawing;

namespace ZallaDor.Framework.Design.Images
{
	/// <summary>
	/// ICommonImages Default Image Mappings
	/// </summary>
	public interface ICommonImages
	{
		#region Aliases

		/// <summary>
		/// An implementation may answer these from the pictured icons below. RealVistaIconsMappings
		/// does so, and its Ok gives whatever CheckMark gives.
		/// </summary>
		Image Ok { get; }
		Image Cancel { get; }
		Image NewFile { get; }
		Image OpenFile { get; }
		Image SaveFile { get; }

		#endregion //Aliases

		#region Journey 3 Icons

		Image Add { get; }
		Image CheckMark { get; }
		Image Close { get; }
		Image Cross { get; }
		Image Delete { get; }
		Image Document { get; }
		Image Diskette { get; }
		Image Door { get; }
		Image Edit { get; }
		Image File { get; }
		Image Folder { get; }
		Image Gear { get; }
		Image Help { get; }
		Image Home { get; }
		Image Info { get; }
		Image Printer { get; }
		Image Refresh { get; }
		Image Reload { get; }
		Image Warning { get; }
		Image World { get; }
		Image WorldUpload { get; }
		Image Clipboard { get; }
		Image Cut { get; }
		Image Copy { get; }
		Image Paste { get; }

		#endregion //Journey 3 Icons
	}
}
