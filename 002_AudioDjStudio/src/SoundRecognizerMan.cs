/*
 * Wraps the sound-recognition calls for one AudioDjStudio owner, which Init must bind first.
 * InitInfo or InitHostInfo passes credentials and a snippet window in seconds. A Start method then
 * begins recognition on a player, file, memory buffer or WASAPI device and returns a unique id
 * through ref. The Result methods take that id back to read counts and text, and ResultsDelete
 * releases it by id. Every call except the two init methods stores its cast result in m_errorLast,
 * and text getters return "" on failure.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AudioDjStudio
{
	public class SoundRecognizerMan
	{
		/// <summary>
		/// Owning instance that supplies DJ, m_nFirstPlayerID, m_errorLast and szBuffer; it is null
		/// until Init runs.
		/// </summary>
		private AudioDjStudio m_djStudio;

		public SoundRecognizerMan()
		{
		}

		internal void Init(AudioDjStudio sender)
		{
			m_djStudio = sender;
		}

		/// <summary>
		/// EditorBrowsable(Never) hides this from IntelliSense but leaves it callable. Neither init
		/// method sets m_errorLast, and both narrow the snippet seconds to short.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void InitInfo(string strAccessKey, string strAccessSecret, int nSnippetStartSec, int nSnippetStopSec)
		{
			m_djStudio.DJ.RecognizeInitInfo(strAccessKey, strAccessSecret, (short)nSnippetStartSec, (short)nSnippetStopSec);
		}

		public void InitHostInfo(string strAcrCloudHost, string strAccessKey, string strAccessSecret, int nSnippetStartSec, int nSnippetStopSec)
		{
			m_djStudio.DJ.RecognizeInitInfoWithHost(strAcrCloudHost, strAccessKey, strAccessSecret, (short)nSnippetStartSec, (short)nSnippetStopSec);
		}

		public enumErrorCodes StartOnPlayer(int nPlayerIndex, bool bWaitCompletion, ref int nUniqueId)
		{
			// Unlike SoundGeneratorMan, the index is offset by m_nFirstPlayerID directly: a first
			// id of 1 and index 2 give 3, which is then narrowed to short. The owner is cast to
			// Control to pass its Handle, and reading Handle creates the window handle if it does
			// not yet exist.
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.RecognizeByPlayer(((Control)m_djStudio).Handle, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bWaitCompletion, ref nUniqueId));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes StartOnFile(string strPathname, bool bWaitCompletion, ref int nUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.RecognizeByFileW(((Control)m_djStudio).Handle, strPathname, bWaitCompletion, ref nUniqueId));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The array and nBufferLength are passed separately, and nothing here compares them.
		/// </summary>
		public enumErrorCodes StartOnMemory(char [] pBuffer, int nBufferLength, bool bWaitCompletion, ref int nUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.RecognizeByFileInMemory(((Control)m_djStudio).Handle, pBuffer, nBufferLength, bWaitCompletion, ref nUniqueId));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Takes no bWaitCompletion; device index and type are narrowed to short.
		/// </summary>
		public enumErrorCodes StartOnWasapiDevice(int nDeviceIndex, enumWasapiDeviceTypes nDeviceType, ref int nUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.RecognizeByWasapiDevice(((Control)m_djStudio).Handle, (short)nDeviceIndex, (short)nDeviceType, ref nUniqueId));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes ResultsCountGet(int nUniqueId, ref int nCount)
		{
			// The count arrives as a short and is widened to int. Because nVal starts at 0, nCount
			// becomes 0 if the call writes nothing.
			short	nVal = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.RecognizeResultsCountGet(nUniqueId, ref nVal));
			nCount = (int)nVal;
			return m_djStudio.m_errorLast;
		}

		public string ResultInfoGet(int nUniqueId, int nResultIndex, enumRecognizeSoundInfo nInfo)
		{
			// The same 20480 is passed as the available length on every call, and szBuffer is
			// shared with the other text getters.
			int m_nTextLength = 20480;
			enumErrorCodes ret = (enumErrorCodes)(m_djStudio.DJ.RecognizeResultInfoGet(nUniqueId, (short)nResultIndex, (short)nInfo, m_djStudio.szBuffer, ref m_nTextLength));
			if (ret == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// Splitting with a limit of 2 keeps only the text before the first '\0': a buffer
				// holding Abc, then '\0', then leftovers yields Abc. With no '\0' the whole buffer
				// is kept.
				string strReturnString = new string(m_djStudio.szBuffer).Split(new char[] { '\0' }, 2)[0];
				strReturnString = strReturnString.Trim(); 
				return(strReturnString);
			}
			else
			{
				m_djStudio.m_errorLast = ret;
				return("");
			}
		}

		public enumErrorCodes ResultGenresCountGet(int nUniqueId, int nResultIndex, ref int nCount)
		{
			short	nVal = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.RecognizeResultGenresCountGet(nUniqueId, (short)nResultIndex, ref nVal));
			nCount = (int)nVal;
			return m_djStudio.m_errorLast;
		}

		public string ResultGenreGet(int nUniqueId, int nResultIndex, int nGenreIndex)
		{
			int m_nTextLength = 20480;
			// Follows the same shared-buffer and cut-at-'\0' steps as ResultInfoGet, with a genre
			// index added.
			enumErrorCodes ret = (enumErrorCodes)(m_djStudio.DJ.RecognizeResultGenreGet(nUniqueId, (short)nResultIndex, (short)nGenreIndex, m_djStudio.szBuffer, ref m_nTextLength));
			if (ret == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strReturnString = new string(m_djStudio.szBuffer).Split(new char[] { '\0' }, 2)[0];
				strReturnString = strReturnString.Trim(); 
				return(strReturnString);
			}
			else
			{
				m_djStudio.m_errorLast = ret;
				return("");
			}
		}

		public enumErrorCodes ResultArtistsCountGet(int nUniqueId, int nResultIndex, ref int nCount)
		{
			short	nVal = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.RecognizeResultArtistsCountGet(nUniqueId, (short)nResultIndex, ref nVal));
			nCount = (int)nVal;
			return m_djStudio.m_errorLast;
		}

		public string ResultArtistInfoGet(int nUniqueId, int nResultIndex, int nArtistIndex, enumRecognizeSoundArtistInfo nInfo)
		{
			int m_nTextLength = 20480;
			// Follows the same shared-buffer steps as ResultInfoGet; result, artist and info
			// selector are each narrowed to short.
			enumErrorCodes ret = (enumErrorCodes)(m_djStudio.DJ.RecognizeResultArtistInfoGet(nUniqueId, (short)nResultIndex, (short)nArtistIndex, (short)nInfo, m_djStudio.szBuffer, ref m_nTextLength));
			if (ret == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strReturnString = new string(m_djStudio.szBuffer).Split(new char[] { '\0' }, 2)[0];
				strReturnString = strReturnString.Trim(); 
				return(strReturnString);
			}
			else
			{
				m_djStudio.m_errorLast = ret;
				return("");
			}
		}

		public enumErrorCodes ResultArtistRolesCountGet(int nUniqueId, int nResultIndex, int nArtistIndex, ref int nCount)
		{
			short nVal = 0;

			// Same short-to-int widening as ResultsCountGet.
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.RecognizeResultArtistRolesCountGet(nUniqueId, (short)nResultIndex, (short)nArtistIndex, ref nVal));

			nCount = (int)nVal;

			return m_djStudio.m_errorLast;
		}

		public string ResultArtistRoleInfoGet(int nUniqueId, int nResultIndex, int nArtistIndex, int nRoleIndex)
		{
			int m_nTextLength = 20480;
			// Follows the same shared-buffer steps as ResultInfoGet, addressed by result, artist
			// and role indexes.
			enumErrorCodes ret = (enumErrorCodes)(m_djStudio.DJ.RecognizeResultArtistRoleInfoGet(nUniqueId, (short)nResultIndex, (short)nArtistIndex, (short)nRoleIndex, m_djStudio.szBuffer, ref m_nTextLength));
			if (ret == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strReturnString = new string(m_djStudio.szBuffer).Split(new char[] { '\0' }, 2)[0];
				strReturnString = strReturnString.Trim(); 
				return(strReturnString);
			}
			else
			{
				m_djStudio.m_errorLast = ret;
				return("");
			}
		}

		public enumErrorCodes ResultsDelete(int nUniqueId)
		{
			// Forwards only the id, and like the other calls records the result code in
			// m_errorLast.
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.RecognizeResultsDelete(nUniqueId));

			return m_djStudio.m_errorLast;

		}
	}
}
