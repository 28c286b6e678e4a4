/*
 * Describes the hidden dual interface behind the control, where Show uses the same dispatch ID as
 * the class's Show.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace bdsfbrws
{
	[ComImport]
	[Guid("0A979CC2-9F3D-4D26-A575-BE211BB1843A")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _FolderBrowser
	{
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Show();
	}
}
