/*
 * Wires COM connection-point events for the control: the provider locates the connection point for
 * the source interface and later unadvises each stored sink helper by its cookie.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace bdsfbrws
{
	[ComImport]
	[Guid("250D2F47-1E31-471C-B020-52FE95A751E5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __FolderBrowser
	{
	}

	[ComEventInterface(typeof(__FolderBrowser), typeof(__FolderBrowser_EventProvider))]
	public interface __FolderBrowser_Event
	{
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __FolderBrowser_SinkHelper : __FolderBrowser
	{
		public int m_dwCookie;

		internal __FolderBrowser_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal sealed class __FolderBrowser_EventProvider : __FolderBrowser_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
			// The connection point is looked up by this interface's GUID, so it must match the
			// event source the control exposes.
			System.Guid riid = typeof(__FolderBrowser).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public __FolderBrowser_EventProvider(object RCWObj)
		{
			// The cast throws InvalidCastException unless the wrapped COM object implements
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObj;
		}

		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

		public void Finalize()
		{
			// Nothing is unadvised or released when no connection point was obtained.
			if (m_ConnectionPoint != null)
			{
				foreach (__FolderBrowser_SinkHelper sinkHelper in m_aEventSinkHelpers)
				{
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
				}
				// Releases this wrapper's reference to the connection point after every cookie is
				// unadvised.
				Marshal.ReleaseComObject(m_ConnectionPoint);
			}
		}
	}
}
