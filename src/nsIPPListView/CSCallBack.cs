/*
 * Holds a raw pointer to a native CIPPListViewWrapper and forgets it on disposal; clearing only
 * nulls the field, and nothing here frees the native object.
 */
using System;
using System.Windows.Interop;
using System.Windows;
using WPFCommonCtrls.Batch;

namespace nsIPPListView
{
	internal class CSCallBack : IDisposable
	{
		public unsafe CSCallBack(CIPPListViewWrapper* pWrapper)
		{
			m_IPPListViewWrapper = pWrapper;
		}

		private unsafe void ReleaseWrapper()
		{
			m_IPPListViewWrapper = null;
		}

		/// <summary>
		/// Only the disposing path clears the pointer; a call with false changes nothing.
		/// </summary>
		protected virtual unsafe void Dispose( bool disposing )
		{
			if( disposing )
			{
				m_IPPListViewWrapper = null;
			}
		}
		
		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}
		
		/// <summary>
		/// Set by the constructor and nulled by ReleaseWrapper or Dispose.
		/// </summary>
		private unsafe CIPPListViewWrapper* m_IPPListViewWrapper;
	}
}
