/*
 * Declares the COM control class whose Show method is implemented by the registered COM object and
 * reached through dispatch ID 1610809348.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace bdsfbrws
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A58DC486-80BC-4496-AA60-1D426D3635A3")]
	[ComSourceInterfaces("bdsfbrws.__FolderBrowser\0\0")]
	[TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
	public class FolderBrowserClass : _FolderBrowser, FolderBrowser, __FolderBrowser_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		public virtual extern bool Show();
	}
}
