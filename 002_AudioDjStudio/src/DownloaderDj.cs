/*
 * Wraps the engine's downloader. Create sets the connection and data timeouts and Destroy shuts
 * the downloader down; in between, sessions stream a URL into a player, a file or a caller's
 * buffer. Init must run first, since every call goes through m_djStudio.DJ. Each start call
 * returns a session ID used by SessionStop and SessionPathnameGet, records the engine's code in
 * the shared m_errorLast, and updates a file-exception cause that is kept here and read back by
 * LastFileExceptionGet.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace AudioDjStudio
{
    public class DownloaderDj
    {
        AudioDjStudio m_djStudio;
        /// <summary>
        /// Written by reference by every session-start call, so it reflects only the most recent
        /// start.
        /// </summary>
        Int16 m_nFileExceptionCause = 0;
        public DownloaderDj()
        {
        }
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }
        public void EnableParallelDownload(bool bEnableParallelDownload)
        {
            m_djStudio.DJ.DownloaderSetMode(bEnableParallelDownload);
        }

        public void Create(int nTimeoutConnectionInMs, int nTimeoutDataInMs)
        {
            m_djStudio.DJ.DownloaderInit(nTimeoutConnectionInMs, nTimeoutDataInMs);
        }

        public void Destroy()
        {
            m_djStudio.DJ.DownloaderExit();
        }

        public int SessionStartToPlayer(Int16 nPlayerIndex, string strURL, string strUsername, string strPassword, enumMediaTypes nMediaType, string strDecryptionKey, bool bDisableCache)
        {
            int nDllSessionUniqueId = -1;
            // The player index is offset by the owner's m_nFirstPlayerID, as in the other
            // wrappers. The returned ID stays -1 unless the engine writes one, so m_errorLast
            // should be checked alongside it.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DownloaderSessionStartToPlayer((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strURL, strUsername, strPassword, (short)nMediaType, strDecryptionKey, bDisableCache, ref nDllSessionUniqueId, ref m_nFileExceptionCause);
            return nDllSessionUniqueId;

        }
        public enumErrorCodes SessionStop(int nDllSessionUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DownloaderSessionStop(nDllSessionUniqueId);
            return m_djStudio.m_errorLast;
        }
        public void SetTimeouts(int nTimeoutConnectionInMs, int nTimeoutDataInMs)
        {
            m_djStudio.DJ.DownloaderSetTimeouts(nTimeoutConnectionInMs, nTimeoutDataInMs);
        }

        public int SessionStartToFile(string strURL, string strUsername, string strPassword, string strDestinationPath, bool bDisableCache)
        {
            int nDllSessionUniqueId = -1;
            // File and memory sessions pass the owner's window handle as an int, and -1 in the
            // slot where the player variant passes the media type.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DownloaderSessionStartToFile(
                (int)m_djStudio.Handle, strURL, strUsername, strPassword, -1, strDestinationPath, bDisableCache, ref nDllSessionUniqueId, ref m_nFileExceptionCause);
            return nDllSessionUniqueId;
        }
        public int SessionStartToMemory(string strURL, string strUsername, string strPassword, char[] pBuffer, int nBufferLength, bool bDisableCache)
        {
            int nDllSessionUniqueId = -1;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DownloaderSessionStartToMemory(
                (int)m_djStudio.Handle, strURL, strUsername, strPassword, -1, pBuffer, nBufferLength, bDisableCache, ref nDllSessionUniqueId, ref m_nFileExceptionCause);
            return nDllSessionUniqueId;
        }

        /// <summary>
        /// Queries the size of the data at strURL; nDataSize and nSdkError are filled in by the
        /// engine.
        /// </summary>
        public enumErrorCodes SessionDataSizeGet(string strURL, string strUsername, string strPassword, ref int nDataSize, ref int nSdkError, ref string strExtededErrorMsg)
        {
            // Buffer holds 1024 UTF-16 characters (2048 bytes) as nChars says; the engine writes
            // back the real character count.
            byte[] pBuffer = new byte[1024 * 2];
            int nChars = 1024;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.DownloaderSessionGetDataSize((int)m_djStudio.Handle, strURL, strUsername, strPassword, ref nDataSize, ref nSdkError, pBuffer, ref nChars);
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
            {
                // Only this one SDK error code carries extended text. For it, nChars*2 bytes are
                // decoded as UTF-16, so a reply of 40 characters reads 80 bytes; every other
                // outcome leaves the message empty.
                if (nSdkError == 12003)
                {
                    strExtededErrorMsg = System.Text.Encoding.Unicode.GetString(pBuffer, 0, nChars * 2);
                    strExtededErrorMsg = strExtededErrorMsg.Trim();
                }
                else { strExtededErrorMsg = ""; }
            }
            else { strExtededErrorMsg = ""; }


            return m_djStudio.m_errorLast;
        }

        public string SessionPathnameGet(int nDllSessionUniqueId)
        {
            // Capacity of the owner's shared szBuffer, passed by reference so the engine can
            // update it.
            int nBuffToClear = 20480;
            int nRetCode = m_djStudio.DJ.DownloaderSessionPathnameGet(nDllSessionUniqueId, m_djStudio.szBuffer, ref nBuffToClear);
            if (nRetCode == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The shared buffer up to its first NUL becomes the string, and Trim then removes
                // surrounding whitespace; a return code of 0 means success.
                string strPath = new string(m_djStudio.szBuffer);
                int nNulPos = strPath.IndexOf('\0');
                if (nNulPos >= 0)
                    strPath = strPath.Substring(0, nNulPos);
                strPath = strPath.Trim();
                return strPath;
            }
            else
            {
                // Any nonzero code is recorded as the error, and an empty string is returned in
                // place of a path.
                m_djStudio.m_errorLast = (enumErrorCodes)nRetCode;
                return "";
            }
        }

        public Int16 LastFileExceptionGet()
        {
            return m_nFileExceptionCause;
        }
    }
}
