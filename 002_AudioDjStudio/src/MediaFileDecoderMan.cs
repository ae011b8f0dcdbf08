/*
 * Wraps the media file decoder calls of the owning AudioDjStudio control. Init stores the owner,
 * and Initialize gets a decoder id from DJ.MediaFileDecoderAdd using the control's window handle.
 * Each File method passes that id to the matching DJ call, casts the numeric result to
 * enumErrorCodes, stores it in the owner's m_errorLast and returns it, so callers can check the
 * result either way. Init must run before Initialize, and Initialize before any File method.
 */
using System;
using System.Windows.Forms;

namespace AudioDjStudio
{
	public class MediaFileDecoderMan
	{
		/// <summary>
		/// Owner that holds the decoder id, the DJ object and m_errorLast used by every method
		/// here; null until Init is called.
		/// </summary>
		private AudioDjStudio m_djStudio;

		public MediaFileDecoderMan()
		{
		}

		internal void Init(AudioDjStudio sender)
		{
			m_djStudio = sender;
		}

		public enumErrorCodes Initialize()
		{
			// -1 marks that no decoder was added yet, so a second call returns
			// ERR_ALREADY_INITIALIZED without adding another one.
			if (m_djStudio.m_idMediaFileDecoder != -1)
				return enumErrorCodes.ERR_ALREADY_INITIALIZED;

			m_djStudio.m_idMediaFileDecoder = m_djStudio.DJ.MediaFileDecoderAdd((IntPtr)(m_djStudio.Handle));

			return enumErrorCodes.ERR_NOERROR;
		}

		public enumErrorCodes FileOpen(string strPathname)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.MediaFileDecoderFileOpen(
						m_djStudio.m_idMediaFileDecoder, strPathname));
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FileOpenRaw(string strPathname, enumRAWEncodeModes nEncodeMode, 
										bool bIsBigEndian, int nFrequency, int nChannels)
		{
			// The encode mode is narrowed to short for the DJ call; the other arguments pass
			// through unchanged.
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.MediaFileDecoderFileOpenRaw(
						m_djStudio.m_idMediaFileDecoder, strPathname, (short)nEncodeMode, 
						bIsBigEndian, nFrequency, nChannels));
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FileOpenCancel()
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.MediaFileDecoderFileOpenCancel(m_djStudio.m_idMediaFileDecoder));
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FileClose()
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.MediaFileDecoderFileClose(m_djStudio.m_idMediaFileDecoder));
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FileLengthGet(ref long nLength)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.MediaFileDecoderFileLengthGet(
						m_djStudio.m_idMediaFileDecoder, ref nLength));
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FileDataGet(Byte[] pBuffer, int nBufferLength, 
			enumDataTypes nDataType, ref int nBytesRead)
		{
			// nBytesRead is written by the DJ call; nBufferLength is passed as given and is not
			// checked against pBuffer.Length here.
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.MediaFileDecoderFileDataGet(
				m_djStudio.m_idMediaFileDecoder, pBuffer, nBufferLength, 
				(short)nDataType, ref nBytesRead));
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FileDurationGet(ref long nDuration)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.MediaFileDecoderFileDurationGet(
						m_djStudio.m_idMediaFileDecoder, ref nDuration));
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FilePositionGet(ref long nPosition,enumDecodePositionUnit nPositionUnit)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.MediaFileDecoderFilePositionGet(
				m_djStudio.m_idMediaFileDecoder, ref nPosition, (short)nPositionUnit));
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FilePositionSet(long nPosition,enumDecodePositionUnit nPositionUnit)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.MediaFileDecoderFilePositionSet(
				m_djStudio.m_idMediaFileDecoder, nPosition, (short)nPositionUnit));
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FileChunkLengthGet(long nStartPosition,long nEndPosition, ref long nLength)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.MediaFileDecoderFileChunkLengthGet(
				m_djStudio.m_idMediaFileDecoder, nStartPosition, nEndPosition, ref nLength));
			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes FileInfoGet(ref int nFrequency,ref int nChannels, ref enumRAWEncodeModes nEncodeMode)
		{
			// The DJ call reports the encode mode as an int, so it goes into this local and is
			// cast back afterwards.
			int nMode = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.MediaFileDecoderFileInfoGet(
				m_djStudio.m_idMediaFileDecoder, ref nFrequency, ref nChannels, ref nMode));
			// Assigned even when the call returned an error, in which case it holds whatever the
			// DJ call left in nMode.
			nEncodeMode = (enumRAWEncodeModes)nMode;
			return m_djStudio.m_errorLast;
		}

	}
}
