/*
 * Through CoClass, new FolderBrowser() creates a FolderBrowserClass instance exposed through both
 * base interfaces.
 */
using System.Runtime.InteropServices;

namespace bdsfbrws
{
	[ComImport]
	[Guid("0A979CC2-9F3D-4D26-A575-BE211BB1843A")]
	[CoClass(typeof(FolderBrowserClass))]
	public interface FolderBrowser : _FolderBrowser, __FolderBrowser_Event
	{
	}
}
