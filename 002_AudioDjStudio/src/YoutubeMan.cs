/*
 * Exposes the engine's online video features to .NET callers: video, channel and channel-video
 * searches, a lookup of one video by ID, and downloading or loading that video's streams. The
 * searches call the engine's ...Sync entry points, which keep the results inside the engine;
 * callers then ask for a count and read each item's text by index. Text getters fill the owner's
 * shared szBuffer, copy the string out, and return an empty string on failure. Init must run
 * first, and every engine wrapper except WaitForThreadsCompletion stores its result in the owner's
 * m_errorLast.
 */
using System;
using System.Windows.Forms;

namespace AudioDjStudio
{
    public class YoutubeMan
    {
    	//Internal Use
		private AudioDjStudio	m_djStudio = null;
		
		public YoutubeMan()
		{
		}
		
		/// <summary>
		/// Must be called before any other method, because each of them dereferences the stored
		/// owner.
		/// </summary>
		internal void Init(AudioDjStudio sender)
		{
			m_djStudio = sender;
		}
		
		/// <summary>
		/// The owner's window handle is passed along with the search, and nMaxPages is narrowed to
		/// Int16.
		/// </summary>
		public enumErrorCodes	VideoListSearch(string strSearchString, int nMaxPages)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeSearchSync(m_djStudio.Handle, strSearchString, (Int16)nMaxPages);
			return m_djStudio.m_errorLast;
		}


		/// <summary>
		/// Takes no search identifier, so it reports on the list left by the last VideoListSearch.
		/// The engine's Int16 count is widened into nCount.
		/// </summary>
		public enumErrorCodes	VideoListSearchItemsCountGet(ref int nCount) 
		{
			Int16 nCount_Short = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoListSearchCountGet(ref nCount_Short); 
			nCount = nCount_Short;
			return m_djStudio.m_errorLast;
		} 


		
		public string VideoListSearchItemInfoGet(int nIndexItem, enumYoutubeVideosSearchInfo nInfo)
		{
			// Capacity offered to the engine for szBuffer, passed by ref. The length the engine
			// writes back is not used; the string is cut at the first null instead.
			int	lenBuffer_Dll		= 20480;
			
			enumErrorCodes djErrLast	= (enumErrorCodes)m_djStudio.DJ.YoutubeVideoListSearchItemInfoGet((short)nIndexItem, (Int16)nInfo, m_djStudio.szBuffer, ref lenBuffer_Dll);			

			if (djErrLast == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				
				// szBuffer is shared by every text getter of the component, so the string is
				// copied out at once before another call reuses the buffer. The text before the
				// first null becomes the string, and Trim removes leading and trailing whitespace.
				string strTmp = new string(m_djStudio.szBuffer);
				strTmp = strTmp.Split(new char[] { '\0' }, 2)[0].Trim();
				return strTmp;
			}
 			else
			{
				// On failure the engine's code is kept and an empty string is returned. An empty
				// result therefore means failure only when m_errorLast is not ERR_NOERROR, because
				// an item whose text is blank also yields empty.
				m_djStudio.m_errorLast = djErrLast;
				
				return "";
			}
		} 
		
		
		/// <summary>
		/// Looks up a single video. The ByID info, stream, download and thumbnail methods below
		/// take no video ID, so they read what this call leaves in the engine and must run after
		/// it.
		/// </summary>
		public enumErrorCodes	VideoSearchByID(string strVideoId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDSync(m_djStudio.Handle, strVideoId);
			return m_djStudio.m_errorLast;
		}
		
		
		public string VideoSearchByIDInfoGet(enumYoutubeVideoSearchByIdInfo nInfo)
		{
			int	lenBuffer_Dll = 20480; 
			
			enumErrorCodes djErrLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDInfoGet((Int16)nInfo, m_djStudio.szBuffer, ref lenBuffer_Dll); 
			if (djErrLast == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				
				string strTmp = new string(m_djStudio.szBuffer);
				strTmp = strTmp.Split(new char[] { '\0' }, 2)[0].Trim();
				return strTmp;
			}
 			else
			{
				m_djStudio.m_errorLast = djErrLast;
				
				return "";
			} 
		} 

	
		/// <summary>
		/// Counts the streams of type nType for the video that was looked up. The stream getters
		/// and downloads below take nType plus an index into this set, narrowed to Int16.
		/// </summary>
		public enumErrorCodes	VideoSearchByIDStreamCountGet(enumYoutubeStreamType nType, ref int nCount) 
		{
			Int16 nCount_Short = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDStreamCountGet((Int16)nType, ref nCount_Short);
			nCount = nCount_Short;
			return m_djStudio.m_errorLast;
		} 



		public string VideoSearchByIDStreamInfoGet(enumYoutubeStreamType nType,
													int nIndex, 
													enumYoutubeStreamInfo nInfo)
		{
			int	lenBuffer_Dll = 20480; 
			
			enumErrorCodes djErrLast =(enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDStreamInfoGet((Int16)nType,
																	(Int16) nIndex, 
																	(Int16)nInfo,
																	m_djStudio.szBuffer, 
																	ref lenBuffer_Dll); 
			if (djErrLast == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				
				string strTmp = new string(m_djStudio.szBuffer);
				strTmp = strTmp.Split(new char[] { '\0' }, 2)[0].Trim();
				return strTmp;
			}
 			else
			{
				m_djStudio.m_errorLast = djErrLast;
				
				return "";
			} 
		} 
		
		

		/// <summary>
		/// Downloads one stream into the given folder and file name. The engine writes an id into
		/// nDownloadUniqueId, and VideoSearchByIDDownloadStop takes that id.
		/// </summary>
		public enumErrorCodes	VideoSearchByIDDownloadStreamToFile(enumYoutubeStreamType nType,
																		int nIndex,  
																		string strDestinationPath, string strDestinationFilename,
																		ref int nDownloadUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDDownloadStreamToFile(m_djStudio.Handle,
																						(Int16)nType, 
																						(Int16) nIndex, 
																						strDestinationPath, strDestinationFilename,
																						ref nDownloadUniqueId); 
																						
																
			return m_djStudio.m_errorLast;
		} 
		


		/// <summary>
		/// The public player index is translated by GetInternalPlayerIndex before it reaches the
		/// engine, and the media type, stream type and index are narrowed to short.
		/// </summary>
		public enumErrorCodes	VideoSearchByIDDownloadStreamToPlayer(int nPlayerIndex, enumMediaTypes nMediaType, enumYoutubeStreamType nType, 
																	int nIndex,
																	ref int nDownloadUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDDownloadStreamToPlayer(m_djStudio.Handle, 
																	m_djStudio.GetInternalPlayerIndex((short)nPlayerIndex),
																	(short)nMediaType, (short)nType, (short) nIndex,
																	ref nDownloadUniqueId); 
																	
																
			return m_djStudio.m_errorLast;
		} 
		
		
		/// <summary>
		/// pBuffer and nBufferLength are passed separately, so the caller must keep the length
		/// consistent with the array it owns.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public enumErrorCodes	VideoSearchByIDDownloadStreamToMemory(enumYoutubeStreamType nType,
														  int nIndex,  
														  byte[] pBuffer, int nBufferLength,
														  ref int nDownloadUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDDownloadStreamToMemory(m_djStudio.Handle, 
																						(Int16)nType, 
																						(Int16) nIndex, 
																						pBuffer, nBufferLength, 
																						ref nDownloadUniqueId); 
																						
																
			return m_djStudio.m_errorLast;
		} 
		
		
		
		public enumErrorCodes	VideoSearchByIDDownloadStop(int nDownloadUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDDownloadStreamStop(nDownloadUniqueId);  
			return m_djStudio.m_errorLast;
		} 

		/// <summary>
		/// The window handle is taken through a Control cast of the owner. The player index is
		/// translated with GetInternalPlayerIndex, as in the download-to-player call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public enumErrorCodes	VideoSearchByIDLoadInternetStream(bool bLoadAsAudio, enumYoutubeStreamType nType, 
								int nIndex,
								int nPlayerIndex
								)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDLoadInternetStream(((Control)m_djStudio).Handle,
						bLoadAsAudio,
						(Int16)nType, 
						(Int16) nIndex, 
						m_djStudio.GetInternalPlayerIndex((short)nPlayerIndex));
			return m_djStudio.m_errorLast;
		} 
		
		
			
		

		/// <summary>
		/// Reads the thumbnail text for item nIndexItem of the last video search, using the same
		/// shared-buffer pattern with an empty string on failure.
		/// </summary>
		public string VideoListSearchItemThumbnailGet(int nIndexItem)
		{
			int	lenBuffer_Dll		= 20480;
			
			enumErrorCodes djErrLast	= (enumErrorCodes)m_djStudio.DJ.YoutubeSearchThumbnailGet((Int16)nIndexItem, m_djStudio.szBuffer, ref lenBuffer_Dll);			

			if (djErrLast == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				
				string strTmp = new string(m_djStudio.szBuffer);
				strTmp = strTmp.Split(new char[] { '\0' }, 2)[0].Trim();
				return strTmp;
			}
 			else
			{
				m_djStudio.m_errorLast = djErrLast;
				
				return "";
			}
		} 
		
		
		
		
		/// <summary>
		/// nThumbSize is sent to the engine as an Int16 code, and the result is read like the other
		/// text getters.
		/// </summary>
		public string VideoSearchByIDThumbnailGet(enumYoutubeVideoSearchByIdInfo nThumbSize)
		{
			int	lenBuffer_Dll		= 20480;
			
			enumErrorCodes djErrLast	= (enumErrorCodes)m_djStudio.DJ.YoutubeVideoSearchByIDThumbnailGet((Int16)nThumbSize, m_djStudio.szBuffer, ref lenBuffer_Dll);			

			if (djErrLast == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				
				string strTmp = new string(m_djStudio.szBuffer);
				strTmp = strTmp.Split(new char[] { '\0' }, 2)[0].Trim();
				return strTmp;
			}
 			else
			{
				m_djStudio.m_errorLast = djErrLast;
				
				return "";
			}
		} 
		
		
		/// <summary>
		/// Channel searches follow the same search, count and read sequence as video searches, but
		/// keep their own result list in the engine.
		/// </summary>
		public enumErrorCodes	ChannelsListSearch(string strSearchString, int nMaxPages)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeChannelsListSearchSync(m_djStudio.Handle, strSearchString, (Int16)nMaxPages);
			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes	ChannelsListSearchItemsCountGet(ref int nCount) 
		{
			Int16 nCount_Short = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeChannelsListSearchItemsCountGet(ref nCount_Short);
			nCount = nCount_Short;
			return m_djStudio.m_errorLast;
		} 


		
		public string ChannelsListSearchItemInfoGet(int nIndexItem, enumYoutubeChannelsSearchInfo nInfo)
		{
			int	lenBuffer_Dll		= 20480;
			
			enumErrorCodes djErrLast	= (enumErrorCodes)m_djStudio.DJ.YoutubeChannelsListSearchItemInfoGet((short)nIndexItem, (Int16)nInfo, m_djStudio.szBuffer, ref lenBuffer_Dll);			

			if (djErrLast == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				
				string strTmp = new string(m_djStudio.szBuffer);
				strTmp = strTmp.Split(new char[] { '\0' }, 2)[0].Trim();
				return strTmp;
			}
 			else
			{
				m_djStudio.m_errorLast = djErrLast;
				
				return "";
			}
		} 
		

		public string ChannelsListSearchItemThumbnailGet(int nIndexItem)
		{
			int	lenBuffer_Dll		= 20480;
			
			enumErrorCodes djErrLast	= (enumErrorCodes)m_djStudio.DJ.YoutubeChannelsListSearchItemThumbnailGet((Int16)nIndexItem, m_djStudio.szBuffer, ref lenBuffer_Dll);			

			if (djErrLast == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				
				string strTmp = new string(m_djStudio.szBuffer);
				strTmp = strTmp.Split(new char[] { '\0' }, 2)[0].Trim();
				return strTmp;
			}
 			else
			{
				m_djStudio.m_errorLast = djErrLast;
				
				return "";
			}
		} 



		/// <summary>
		/// nMaxItems is narrowed to Int16. The count, info and thumbnail getters below read the
		/// list this call leaves in the engine.
		/// </summary>
		public enumErrorCodes	ChannelVideoListSearch(string strChannelID, int nMaxItems)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeChannelItemsListSearchSync(m_djStudio.Handle, strChannelID, (Int16)nMaxItems);
			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes	ChannelVideoListSearchItemsCountGet(ref int nCount) 
		{
			Int16 nCount_Short = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.YoutubeChannelItemsListSearchItemsCountGet(ref nCount_Short);
			nCount = nCount_Short;
			return m_djStudio.m_errorLast;
		} 

		
		public string ChannelVideoListSearchItemInfoGet(int nIndexItem, enumYoutubeChannelItemsSearchInfo nInfo)
		{
			int	lenBuffer_Dll		= 20480;
			
			enumErrorCodes djErrLast	= (enumErrorCodes)m_djStudio.DJ.YoutubeChannelItemsListSearchItemInfoGet((short)nIndexItem, (Int16)nInfo, m_djStudio.szBuffer, ref lenBuffer_Dll);			

			if (djErrLast == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				
				string strTmp = new string(m_djStudio.szBuffer);
				strTmp = strTmp.Split(new char[] { '\0' }, 2)[0].Trim();
				return strTmp;
			}
 			else
			{
				m_djStudio.m_errorLast = djErrLast;
				
				return "";
			}
		} 
		


		public string ChannelVideoListSearchItemThumbnailGet(int nIndexItem)
		{
			int	lenBuffer_Dll		= 20480;
			
			enumErrorCodes djErrLast	= (enumErrorCodes)m_djStudio.DJ.YoutubeChannelItemsListSearchItemThumbnailGet((Int16)nIndexItem, m_djStudio.szBuffer, ref lenBuffer_Dll);			

			if (djErrLast == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				
				string strTmp = new string(m_djStudio.szBuffer);
				strTmp = strTmp.Split(new char[] { '\0' }, 2)[0].Trim();
				return strTmp;
			}
 			else
			{
				m_djStudio.m_errorLast = djErrLast;
				
				return "";
			}
		} 

		
		/// <summary>
		/// Forwards bNewValue to the engine's YoutubeWorksSync. Unlike the other methods, it
		/// returns nothing and leaves m_errorLast unchanged.
		/// </summary>
		public void WaitForThreadsCompletion(bool bNewValue)
		{
			m_djStudio.DJ.YoutubeWorksSync(bNewValue);
		}
		
		
    }
}
