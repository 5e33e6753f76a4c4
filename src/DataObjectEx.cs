/*
 * Supplies virtual files for a drag or clipboard transfer as the shell file formats
 * FileGroupDescriptorW and FileContents, built from an array of SelectedItem. When the COM GetData
 * receives a FileContents request, it stores the requested index in m_lindex. It then fills an
 * HGLOBAL or another medium through GetDataHere, which reaches the managed GetData override. That
 * override rebuilds the descriptor or the contents of one file on each request and stores the
 * result with SetData. If an item has a FileSize of 0, both builders wait while
 * Window1.bIsEncoding is set and then read the size from the source file.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Security.Permissions;
using IDataObject = System.Runtime.InteropServices.ComTypes.IDataObject;

namespace AquariumBrowser
{
    public class DataObjectEx : DataObject, IDataObject
    {
        /// <summary>
        /// A requested tymed is accepted if it shares any bit with one of these five.
        /// </summary>
        private static readonly TYMED[] ALLOWED_TYMEDS = new[] { TYMED.TYMED_HGLOBAL, TYMED.TYMED_ISTREAM, TYMED.TYMED_ENHMF, TYMED.TYMED_MFPICT, TYMED.TYMED_GDI };

        /// <summary>
        /// Mirrors the native file descriptor record, and with CharSet.Auto and a 260-character
        /// inline name it marshals as the wide-character version that FileGroupDescriptorW expects.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct FILEDESCRIPTOR
        {
            public uint dwFlags;
            public Guid clsid;
            public Size sizel;
            public Point pointl;
            public uint dwFileAttributes;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftCreationTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftLastAccessTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftLastWriteTime;
            public uint nFileSizeHigh;
            public uint nFileSizeLow;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string cFileName;
        }

        /// <summary>
        /// FileName is the name shown at the drop target, and SourceFileName is the local file
        /// whose bytes are sent.
        /// </summary>
        public struct SelectedItem
        {
            public string FileName;
            public string SourceFileName;
            public DateTime WriteTime;
            public long FileSize;
        }

        private SelectedItem[] m_SelectedItems;
        /// <summary>
        /// Index of the file most recently requested through the COM GetData, read by the
        /// FileContents branch of the managed GetData.
        /// </summary>
        private int m_lindex;

        public DataObjectEx(SelectedItem[] selectedItems)
        {
            m_SelectedItems = selectedItems;
        }

        public override object GetData(string format, bool autoConvert)
        {
            // The descriptor is only rebuilt when items exist; otherwise whatever the base object
            // already holds is returned.
            if (string.Compare(format, "FileGroupDescriptorW", StringComparison.OrdinalIgnoreCase) == 0 && m_SelectedItems != null)
            {
                SetData("FileGroupDescriptorW", GetFileDescriptor(m_SelectedItems));
            }
            else if (string.Compare(format, "FileContents", StringComparison.OrdinalIgnoreCase) == 0)
            {
				SetData("FileContents", GetFileContents(m_SelectedItems, m_lindex));
            }

            // Returns the stream just stored by SetData, or the base object's existing data for
            // any other format.
            return base.GetData(format, autoConvert);
        }

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        void IDataObject.GetData(ref FORMATETC formatetc, out STGMEDIUM medium)
        {
            // The lindex field chooses which file's contents are wanted, so it must be saved
            // before GetDataHere runs.
            if (formatetc.cfFormat == (short)DataFormats.GetFormat("FileContents").Id)
            {
                m_lindex = formatetc.lindex;
            }

            medium = new STGMEDIUM();

            // A request whose tymed has no bit in ALLOWED_TYMEDS, for example TYMED_FILE on its
            // own, fails with DV_E_TYMED.
            if (!GetTymedUseable(formatetc.tymed))
            {
                Marshal.ThrowExceptionForHR(unchecked((int)0x80040069));	// DV_E_TYMED
            }

            // HGLOBAL is tried first with a one-byte block, which GetDataHere fills.
            if ((formatetc.tymed & TYMED.TYMED_HGLOBAL) != 0)
            {
                medium.tymed = TYMED.TYMED_HGLOBAL;
                medium.unionmember = NativeMethods.GlobalAlloc(0x2042, 1);	// GMEM_MOVEABLE | GMEM_ZEROINIT | GMEM_SHARE
                if (medium.unionmember == IntPtr.Zero)
                {
                    throw new OutOfMemoryException();
                }
                try
                {
                    ((IDataObject)this).GetDataHere(ref formatetc, ref medium);
                    return;
                }
                catch (Exception ex)
                {
                    // If that fails, the block is freed and cleared, and control falls through to
                    // the general path below with the same formatetc.
                    NativeMethods.GlobalFree(new HandleRef(medium, medium.unionmember));
                    medium.unionmember = IntPtr.Zero;
                    Console.WriteLine("GetDataHere, exception: {0}", ex.Message);
                }
            }

            // for all other Tymeds we just call GetDataHere
            try
            {
                // Passes the caller's full tymed mask through, and any failure here goes back to
                // the caller.
                medium.tymed = formatetc.tymed;
                ((IDataObject)this).GetDataHere(ref formatetc, ref medium);
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetDataHere, exception: {0}", ex.Message);
                throw;
            }
        }

        private static bool GetTymedUseable(TYMED tymed)
        {
            for (int i = 0; i < ALLOWED_TYMEDS.Length; i++)
            {
                if ((tymed & ALLOWED_TYMEDS[i]) != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the data as a 4-byte item count followed by one marshalled FILEDESCRIPTOR per
        /// item, so 2 items give 4 + 2 × Marshal.SizeOf(fd) bytes.
        /// </summary>
        private MemoryStream GetFileDescriptor(SelectedItem[] SelectedItems)
        {
			MemoryStream fileDescriptor = null;
			try
			{
				fileDescriptor = new System.IO.MemoryStream();

				fileDescriptor.Write(BitConverter.GetBytes(SelectedItems.Length), 0, 4);

				FILEDESCRIPTOR fd = new FILEDESCRIPTOR();

				for (int i = 0; i < SelectedItems.Length; i++)
				{
					SelectedItem si = SelectedItems[i];
                    // A size of 0 means the file may still be in production, so the method waits
                    // until encoding stops or an abort is requested.
                    if (si.FileSize == 0)
                    {
                        while (Window1.bIsEncoding && !Window1.bAbortExport) ;
                        // Aborting while waiting makes the method return null instead of a partial
                        // descriptor.
                        if (Window1.bAbortExport) return null;
                        si.FileSize = new FileInfo(si.SourceFileName).Length;
                    }
					fd.cFileName = si.FileName;
					// Splits the 64-bit UTC FILETIME into its high and low 32-bit halves.
					long fileTime = si.WriteTime.ToFileTimeUtc();
					fd.ftLastWriteTime.dwHighDateTime = (int)(fileTime >> 32);
					fd.ftLastWriteTime.dwLowDateTime = (int)(fileTime & 0xFFFFFFFF);

					// For example, 5,000,000,000 bytes give a high part of 1 and a low part of
					// 705,032,704.
					fd.nFileSizeHigh = (uint)(si.FileSize >> 32);
					fd.nFileSizeLow = (uint)(si.FileSize & 0xFFFFFFFF);

					// Set flags indicating the Filesize and time are valid
					fd.dwFlags = 0x4060;

					//Marshal our structure to unmanaged memory
					int size = Marshal.SizeOf(fd);
					// Marshals through unmanaged memory to get the exact native byte layout, then
					// frees that memory once the bytes are copied.
					IntPtr fdIntPtr = Marshal.AllocHGlobal(size);
					Marshal.StructureToPtr(fd, fdIntPtr, true);

					//Copy to a managed Byte array
					byte[] fdBytes = new byte[size];
					Marshal.Copy(fdIntPtr, fdBytes, 0, size);
					Marshal.FreeHGlobal(fdIntPtr);

					fileDescriptor.Write(fdBytes, 0, fdBytes.Length);
				}
			}
			catch( Exception e )
			{
				Console.WriteLine( "File didn't copy, exception: {0}", e.Message );
			}

			// After an exception this returns the stream written so far, which may be empty or
			// null.
			return fileDescriptor;
        }

        private MemoryStream GetFileContents(SelectedItem[] SelectedItems, int FileNumber)
        {
			MemoryStream fileContents = null;
			try
			{
				// A FileNumber outside the array, or a null array, returns null.
				if (SelectedItems != null && FileNumber < SelectedItems.Length)
				{
					fileContents = new MemoryStream();
					
					SelectedItem si = SelectedItems[FileNumber];
                    if (si.FileSize == 0)
                    {
                        while (Window1.bIsEncoding && !Window1.bAbortExport) ;
                        if (Window1.bAbortExport) return null;
                        si.FileSize = new FileInfo(si.SourceFileName).Length;
                    }
					// The whole source file is read into one buffer sized from FileSize.
					Byte[] Contents = new Byte[si.FileSize];
					
					using (BinaryReader brSource = new BinaryReader(File.OpenRead(si.SourceFileName)))
					{
						int ret = brSource.Read(Contents, 0, (int)si.FileSize);
					}
					
					// An empty file is sent as a single zero byte, so the written stream is never
					// empty.
					if (Contents.Length == 0)
					{
						Contents = new Byte[1];
					}

					fileContents.Write(Contents, 0, Contents.Length);
				}
			}
			catch( Exception e )
			{
				Console.WriteLine( "File didn't copy, exception: {0}", e.Message );
				// Unlike GetFileDescriptor, read errors are passed back up to the caller.
				throw;
			}

            return fileContents;
        }
	}
}
