/*
 * Declares the managed side of the native LinxApi.Dll interface: uint result codes, enums and
 * Pack=1 sequential structs that mirror native layouts byte for byte, followed by static P/Invoke
 * entry points. Callers build a struct through its int constructor, pass it by ref, and compare
 * the uint result against BOFERR_NO_ERROR. Connections, channels, playlists and archive jobs are
 * plain uint ids: one call returns an id through a ref parameter, and later calls take that id as
 * their first argument. A few wrappers hide native buffers, either copying text out of
 * 4096-character StringBuilders or walking an unmanaged block of packed structs.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LinxCsApi
{
  /// <summary>
  /// Works as a static container. The constants, nested types and extern entry points need no
  /// instance, and the class declares no instance field, so a LinxCsApi object offers nothing
  /// beyond its own Delete method.
  /// </summary>
  public class LinxCsApi
  {
    /// <summary>
    /// Size limits kept as plain constants. LINX_SERVERCONFIGINFO_MAX_NAME_LEN is 32, the same
    /// inline width as the ByValTStr name fields of LINX_SERVERCONFIGINFO, LINX_SERVERINFO and
    /// LINX_PLAYLISTOPENPARAM. Those fields use the literal 32 rather than this constant, so
    /// changing the constant does not resize them.
    /// </summary>
    public const uint LINX_SERVERCONFIGINFO_MAX_NAME_LEN	                             = 32;
    /// <summary>
    /// Typed int rather than uint like its neighbours, because it feeds the MarshalAs SizeConst
    /// values and the array allocations in LINX_UDPSTREAM_AVDATA, and both take int. Changing it
    /// resizes every per-picture array and the marshalled layout together, so the native side must
    /// expect the same count.
    /// </summary>
    public const int LINX_UDPSTREAM_MAXPICTURE                                       = 2;
    public const uint LINX_SERVERCONFIGINFO_CONFIG_MAX                                 = 16;
    public const uint LINX_REMOTE_DISPLAY_NB_RECT                                    = 64;
    public const uint LINX_REMOTE_MSG_LEN                                            = 18; 
    public const uint PANEL_ZONE_MAX                                                 = 32;
    public const uint LINX_REMOTE_DISPLAY_LINE_LEN                                   = 40;
    public const uint LINX_REMOTE_DISPLAY_NB_LINE                                    = 8;
    public const uint LINX_ARCHIVE_SERVER_USER_NAME_SIZE                             = 11;
    public const uint LINX_ARCHIVE_SERVER_PASSWORD_SIZE                              = 7;
    public const uint LINX_ARCHIVE_SERVER_MAX_ID_SIZE                                = 32;
    public const uint LINX_ARCHIVE_SERVER_MAX_UMID_SIZE                              = 8;
    public const uint LINX_ARCHIVE_XTACCESS_MAX_PATH_SIZE                            = 1023;   

    /// <summary>
    /// Zero is the single success code. LINX_GetListOfConfig and LINX_DiscoverServer copy results
    /// into the caller's array only when the native call returns exactly this value. Any other code
    /// leaves the array as it was.
    /// </summary>
    public const uint BOFERR_NO_ERROR	  = (0);  

    /// <summary>
    /// Result codes are uint because every entry point below returns uint. All failure codes share
    /// the upper half 0xC009 and are grouped by their lower half: 0x0001 to 0x0005 here, 0x0101
    /// onward for parameters and data, 0x0152 onward for setup and connections, 0x0201 onward for
    /// I/O and state, and 0x0901 onward for implementation and resources.
    /// </summary>
    public const uint BOFERR_INVALID_HANDLE_VALUE	  = 0xC0090001;        
    public const uint BOFERR_NOT_ENOUGH_RESOURCE      = 0xC0090002;
    public const uint BOFERR_OPERATION_FAILED	      = 0xC0090003;
    public const uint BOFERR_INTERNAL_ERROR	  = 0xC0090004;
    public const uint BOFERR_INSTALL_FAILED	  = 0xC0090005;
      
    /// <summary>
    /// This block skips some values, for example 0xC009010D, 0xC0090113 and 0xC0090121. Code that
    /// turns codes into text should look them up by value, or call LINX_GetResCodeString, rather
    /// than index a table from the start of the block.
    /// </summary>
    public const uint BOFERR_INVALID_PARAM	      = 0xC0090101;
    public const uint BOFERR_WRONG_SIZE		      = 0xC0090102;
    public const uint BOFERR_BUFFER_TOO_SMALL	      = 0xC0090103;
    public const uint BOFERR_BUFFER_TOO_LARGE	      = 0xC0090104;
    public const uint BOFERR_WRONG_BUFFER_SIZE	      = 0xC0090105;
    public const uint BOFERR_INVALID_PROPERTY	      = 0xC0090106;
    public const uint BOFERR_INVALID_PROPERTY_VALUE	  = 0xC0090107;
    public const uint BOFERR_BAD_DATA		      = 0xC0090108;
    public const uint BOFERR_NOT_FOUND		      = 0xC0090109;
    public const uint BOFERR_INVALID_SIZE	      = 0xC009010A;
    public const uint BOFERR_FULL		      = 0xC009010B;
    public const uint BOFERR_EMPTY	          = 0xC009010C;
    public const uint BOFERR_ONLY_ONE_INSTANCE	  = 0xC009010E;
    public const uint BOFERR_INVALID_OPERATION	  = 0xC009010F;
    public const uint BOFERR_NO_MORE_DATA	      = 0xC0090110;
    public const uint BOFERR_INVALID_STATE	      = 0xC0090111;
    public const uint BOFERR_NOT_SUPPORTED	      = 0xC0090112;
    public const uint BOFERR_INVALID_FORMAT		  = 0xC0090114;
    public const uint BOFERR_INVALID_PORT_NUMBER  = 0xC0090115;
    public const uint BOFERR_INVALID_CHECKSUM	  = 0xC0090116;
    public const uint BOFERR_INVALID_FAMILY		  = 0xC0090117;
    public const uint BOFERR_INVALID_COMMAND	  = 0xC0090118;
    public const uint BOFERR_INVALID_ANSWER		  = 0xC0090119;
    public const uint BOFERR_INVALID_STACK		  = 0xC009011A;
    public const uint BOFERR_DB_PACKETLOST		  = 0xC009011B;
    public const uint BOFERR_TRANSACTIONPENDING	  = 0xC009011C;
    public const uint BOFERR_NOTRANSACTIONPENDING	  = 0xC009011D;
    public const uint BOFERR_VALUE_RANGE		      = 0xC009011E;
    public const uint BOFERR_BAD_TYPE		      = 0xC009011F;
    public const uint BOFERR_READONLY		      = 0xC0090120;
    public const uint BOFERR_BADCHANNELTYPE		      = 0xC0090122;
    public const uint BOFERR_EOF		      = 0xC0090123;

    /// <summary>
    /// The setup and connection block starts at 0x0152 and skips 0x0153 and 0x0154, so its four
    /// codes are not consecutive.
    /// </summary>
    public const uint BOFERR_SKT_INIT		      = 0xC0090152;
    public const uint BOFERR_INIT			      = 0xC0090155;
    public const uint BOFERR_NOMORE_CONNECTION	      = 0xC0090156;
    public const uint BOFERR_TOOMANY_RETRIES	      = 0xC0090157;
        
    /// <summary>
    /// This block continues from 0x0201 but skips 0x0202, then jumps from 0x0209 to 0x0210 and from
    /// 0x0219 to 0x0220. The hex digits after 9 go unused within each run of ten.
    /// </summary>
    public const uint BOFERR_TIMEOUT                  = 0xC0090201;   
    public const uint BOFERR_WRONG_MODE		      = 0xC0090203;
    public const uint BOFERR_BAD_CRC                  = 0xC0090204;
    public const uint BOFERR_OVERRUN                  = 0xC0090205;
    public const uint BOFERR_UNDERRUN		      = 0xC0090206;
    
    public const uint BOFERR_ALREADY_OPENED           = 0xC0090207;
    public const uint BOFERR_NOT_OPENED	        	  = 0xC0090208;
    public const uint BOFERR_RUNNING                  =	0xC0090209;
    public const uint BOFERR_STOPPED                  =	0xC0090210; 
    public const uint BOFERR_STILL_CONNECTED          =	0xC0090211;
    public const uint BOFERR_CANNOT_START             =	0xC0090212;
    public const uint BOFERR_CANNOT_STOP              =	0xC0090213;
    public const uint BOFERR_NOT_AVAILABLE            =	0xC0090214;
    public const uint BOFERR_OPEN           	      =	0xC0090215;
    public const uint BOFERR_CREATE                   =	0xC0090216;
    public const uint BOFERR_READ                     =	0xC0090217;
    public const uint BOFERR_WRITE                    =	0xC0090218;
    public const uint BOFERR_SEEK                     =	0xC0090219;
    public const uint BOFERR_CLOSE                    =	0xC0090220;
    public const uint BOFERR_NO_MORE_HANDLE           =	0xC0090221;
    public const uint BOFERR_BAD_STATUS               =	0xC0090222;
    public const uint BOFERR_CONNECT                  =	0xC0090223;
    public const uint BOFERR_PURGE                    =	0xC0090224;
    
    /// <summary>
    /// The last block counts from 0x0901 up to 0x090A in plain hex, without the decimal-style jumps
    /// of the 0x0200 block.
    /// </summary>
    public const uint BOFERR_NOT_IMPLEMENTED          =	0xC0090901;
    public const uint BOFERR_IN_PROGRESS              =	0xC0090902;
    public const uint BOFERR_OUT_OF_MEMORY            =	0xC0090903;
    public const uint BOFERR_XML_PARSER_FAILED        =	0xC0090904;
    public const uint BOFERR_OPEN_FILE_FAILED         =	0xC0090905;
    public const uint BOFERR_CREATE_HANDLE_FAILED     =	0xC0090906;
    public const uint BOFERR_CREATE_THREAD_FAILED     =	0xC0090907;
    public const uint BOFERR_GETFILEPOS_FAILED        =	0xC0090908;
    public const uint BOFERR_SETFILEPOS_FAILED        =	0xC0090909;
    public const uint BOFERR_XML_WRITER_FAILED        =	0xC009090A;
    /// <summary>
    /// Two range bases 0x100 apart near the top of the 0xC009 space. Both have a zero low byte,
    /// unlike every other 0xC009 constant above.
    /// </summary>
    public const uint BOFERR_NACK_CODE_RANGE          = 0xC009FF00;
    public const uint BOFERR_NACK1_CODE_RANGE         = 0xC009FE00;  

    /// <summary>
    /// NACK codes are small plain numbers, not 0xC009 result codes. Every value fits in one byte,
    /// the width of LastNackError_U8 and LastNack1Error_U8 in LINX_CHANNEL_STATISTICS. They are not
    /// contiguous: 8 is absent, 74 jumps to 80, and 81 jumps to 96 and then to 128, so a table
    /// indexed by code would need 129 slots.
    /// </summary>
    public const uint NACK_IDNOTFOUND	       =	1;	
    public const uint NACK_STILLRECORDING      =    2;
    public const uint NACK_ALREADYDONE	       =	3;
    public const uint NACK_IDALREADYEXIST      =    4;
    public const uint NACK_ILLEGALVALUE	       =	5;
    public const uint NACK_DATABASEFULL	       =	6;	
    public const uint NACK_DISKFULL	       =	7;
    public const uint NACK_INVALIDPORT	       =	9;
    public const uint NACK_PLAYLISTFULL	       =	10;
    public const uint NACK_CMDWHILEBUSY	       =	11;	
    public const uint NACK_INVALIDPOSITION     =	12;	
    public const uint NACK_PORTNOTACTIVE       =	13;
    public const uint NACK_IDPROTECTED	       =	14;
    public const uint NACK_NOTSUPPORTED	       =	15;
    public const uint NACK_SYSTEMERROR	       =	16;	
    public const uint NACK_PORTNOTIDLE	       =	17;
    public const uint NACK_UPDATECLIP	       =	18;
    public const uint NACK_CUENOTDONE	       =	19;
    public const uint NACK_AV_TOO_CLOSE_TO_TRANSITION	       =	20;
    public const uint NACK_AV_WITHIN_EFFECT	       =	21;
    public const uint NACK_ACCESSDENIED	       =		22;
    public const uint NACK_TARGETISLOCAL       =	    23;
    public const uint NACK_NOLSMIDFOUND	       =		24;
    public const uint NACK_BAD_NUM_PLS	       =		25;
    public const uint NACK_TAGNOTFOUND	       =		26;
    public const uint NACK_TAGERROR	           =		27;
    public const uint NACK_SOURCENOTACLIP      =    28;
    public const uint NACK_DF_NDF_CONFLICTONCLIP   =	29;
    public const uint NACK_TARGET_XFILE	           =    30;
    public const uint NACK_SOURCE_XFILE		       =	31;
    public const uint NACK_TARGET_MACHINE_NOTFOUND =	32;
    public const uint NACK_INVALIDDELAYVALUE	   =	33;
    public const uint NACK_TARGETALREADYEXIST      =    34;
    public const uint NACK_FORMATERROR	           =	35;
    public const uint NACK_GROWINGCLIP_NOref	   =        36;
    public const uint NACK_PLAYLISTNOTFOUND        = 37;
    public const uint NACK_INVALIDCONFIG	   =	38;
    public const uint NACK_NOMAPPARAMETER	   =	39;
    public const uint NACK_ALREADYPLAYING	   =	40;
    public const uint NACK_RETURN_TOO_LONG	   =	41;
    public const uint NACK_BAD_PLST_POS		   =	42;
    public const uint NACK_INSERT_PL_ERROR	   =	43;	
    public const uint NACK_MACHNUMBER_DIFFERENT    = 44;
    public const uint NACK_MAKECLIPERROR	   =	45;
    public const uint NACK_BADVARIDFORMAT	   =	46;
    public const uint NACK_WRONG_TARGET_MACHINE    = 47;
    public const uint NACK_NOT_A_TL                =	48;
    public const uint NACK_TL_BAD_TRACK		       =	49;
    public const uint NACK_TL_ONAIR                =    50;
    public const uint NACK_TL_CLEAR_TRACK          =    51;
    public const uint NACK_TL_LOCKED               =    52;
    public const uint NACK_BAD_NUM_TL              =	53;
    public const uint NACK_BAD_ELEM_TL	           =	54;
    public const uint NACK_BAD_POINTER_TL          = 55;
    public const uint NACK_TL_INTERNAL_ERROR       = 56;
    public const uint NACK_TL_CURRENT_NOTDEFINED   =	57;
    public const uint NACK_TL_NO_TRACK_DEFINED     = 58;
    public const uint NACK_TLORPLST_NOTFOUND       = 59;
    public const uint NACK_TL_ELEM_NOTFOUND        = 60;
    public const uint NACK_BAD_RANGE               =	61;
    public const uint NACK_BAD_RANGE_IN            =    62;
    public const uint NACK_BAD_RANGE_ref           =	63;
    public const uint NACK_UPDATE_ERROR            =    64;
    public const uint NACK_TL_ALREADY_EXIST        =    65;
    public const uint NACK_TL_NOT_COMPATIBLE       =    66;
    public const uint NACK_TL_DIFFERENT_CONFIG     =    67;
    public const uint NACK_TL_NOT_FOUND	    	   =	68;
    public const uint NACK_TL_WRONG_CONFIGNUMBER   =    69;
    public const uint NACK_TL_WRONG_CONFIGMONONUMBER = 70;
    public const uint NACK_TL_WRONG_AUDIOCONFIG    =	71;
    public const uint NACK_TL_NOTEMPTY    	   =	72;
    public const uint NACK_INVALID_CUT	    	   =	73;
    public const uint NACK_PORT_NOT_OPENED         = 74;
    public const uint NACK_PLAYLIST_EMPTY          = 80;
    public const uint NACK_BAD_NUM_PAGE            = 81;
    public const uint NACK_WAITFORMATERIAL         = 96;
    public const uint NACK_SDTI_PROCESSING         = 128;
  

    /// <summary>
    /// Argument block that LINX_ManageLogicalChannel takes by ref for every
    /// LINX_CHANNEL_CONTROL_OP. With Pack=1 the marshalled size is 25 for the timecode, 76 for the
    /// id, 4 and 4 for the two uints, 24 for six 4-byte channel enums, 32 for the eight arguments,
    /// 256 for the text and 64 for the spare block: 485 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_CHANNEL_CONTROL_PARAM
    {
      public LINX_TIMECODE              Timecode_X;
      public LINX_ID                    ClipId_X;
      public uint                       DeferedTime_U32;
      public uint                       NbMultiChannel_U32;
      /// <summary>
      /// Every ByValArray in these structs must keep at least its SizeConst length. An embedded
      /// array shorter than the declared length makes marshalling throw, so replace elements in
      /// place instead of assigning a smaller array.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
      public LINX_LOGICAL_CHANNEL[]     pMultiChannel_E;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
      public uint[]                     pArg_U32;
      /// <summary>
      /// ByValTStr with the default ANSI character set reserves 256 bytes inline. The terminating
      /// null takes one of them, so at most 255 characters fit.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
      public string                     pArg_c;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
      public uint[]                     pSpare_U32;
      
      /// <summary>
      /// The int argument is ignored. The constructor exists because new
      /// LINX_CHANNEL_CONTROL_PARAM() or default leave every array null and give the nested
      /// timecode and id all-zero fields. Here each array gets its SizeConst length, pArg_c starts
      /// empty, and new LINX_TIMECODE(0) sets day 1, month 1 and year 1970, where a default struct
      /// would have 0 in all three.
      /// </summary>
      public LINX_CHANNEL_CONTROL_PARAM(int _NotUsed_i)
      {
        Timecode_X  = new LINX_TIMECODE(0);
        ClipId_X    = new LINX_ID(0);
        DeferedTime_U32   = 0;
        NbMultiChannel_U32 = 0;
        // The six slots start at zero, which is LINX_LOGICAL_PLAYER_CHANNEL_1, so an unfilled slot
        // names player channel 1 rather than LINX_LOGICAL_NONE_CHANNEL.
        pMultiChannel_E    = new LINX_LOGICAL_CHANNEL[6];
        pArg_U32           = new uint[8];
        pArg_c             = "";
        pSpare_U32         = new uint[16];
      }
    }
    /// <summary>
    /// Selects what LINX_ManageLogicalChannel does with its LINX_CHANNEL_CONTROL_PARAM. Values 0 to
    /// 14 are operations and LINX_CHANNEL_CONTROL_MAX is one past the last. The ALIGNON32BITS
    /// member found in most enums here holds uint.MaxValue. With a uint base type, each such enum
    /// marshals as 4 bytes.
    /// </summary>
    public enum LINX_CHANNEL_CONTROL_OP : uint
    {
      LINX_CHANNEL_CONTROL_STOP               = 0,
      LINX_CHANNEL_CONTROL_START	          = 1,
      LINX_CHANNEL_CONTROL_PAUSE	          = 2,
      LINX_CHANNEL_CONTROL_LIVE	              = 3,
      LINX_CHANNEL_CONTROL_GOTOTIMECODE	      = 4,
      LINX_CHANNEL_CONTROL_JUMPINPLAYLIST	  = 5,
      LINX_CHANNEL_CONTROL_JUMPINELEMENT	  = 6,
      LINX_CHANNEL_CONTROL_CHANGESPEED	      = 7,
      LINX_CHANNEL_CONTROL_SKIPNEXTELEMENT	  = 8,
      LINX_CHANNEL_CONTROL_GOTONEXTELEMENT	  = 9,
      LINX_CHANNEL_CONTROL_FIELDTOTC	      = 10,
      LINX_CHANNEL_CONTROL_TCTOFIELD	          = 11,
      LINX_CHANNEL_CONTROL_SHOWHIDEOSD	      = 12,
      LINX_CHANNEL_CONTROL_SETOSDPARAM	      = 13,
      LINX_CHANNEL_CONTROL_DEFINEOSD	          = 14,
      LINX_CHANNEL_CONTROL_MAX			      = 15,
      LINX_CHANNEL_CONTROL_ALIGNON32BITS      = 0xFFFFFFFF
    }
    /// <summary>
    /// Passed by ref to LINX_Initialize and read back through LINX_GetInitializeParam. Pack=1 gives
    /// 896 bytes: 40 for the two counters and four address-plus-spare pairs, 40 for ten timeout and
    /// retry values, 256 for the log output text, 24 for six stream and polling values, 4 each for
    /// the bool and the serial number, 8 each for user and password, and 512 for the spare block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_INITIALIZE_PARAM
    {
      public uint                       NbMaxLinxConnection_U32;
      public uint                       LogFlag_U32;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public byte[]                     pLocalMtpcIpAddress_U8;
      public uint                       Spare1_U32;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public byte[]                     pLocalGbe1IpAddress_U8;
      public uint                       Spare2_U32;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public byte[]                     pLocalGbe2IpAddress_U8;
      public uint                       Spare3_U32;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public byte[]                     pMulticastIpAddress_U8;
      public uint                       Spare4_U32;
      public uint                       PollingTimeOut_U32;
      public uint                       ConnectTimeout_U32;
      public uint                       HeartbeatTimeout_U32;
      public uint                       IoTimeout_U32;
      public uint                       DiscoverTimeout_U32;
      public uint                       SharedConnectTimeout_U32;
      public uint                       SharedHeartbeatTimeout_U32;
      public uint                       SharedNbMaxConnectRetry_U32;
      public uint                       NbMaxRetry_U32;
      public uint                       RetryTimeout_U32;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
      public string                     pLogOutput_c;
      /// <summary>
      /// These six values sit after the 256-byte log text, at offsets 336 to 359. Inserting or
      /// reordering a field here moves everything after it, including the bool and the credentials.
      /// </summary>
      public uint                       NbMaxUdpStream_U32;
      public uint                       UdpStreamHeartbeatTimeout_U32;
      public uint                       LogicalChannelStateTransitionPollingTimeout_U32;
      public uint                       LogicalChannelStateTransitionPollingPeriod_U32;
      public uint                       PlaylistOperationStatePollingTimeout_U32;
      public uint                       PlaylistOperationStatePollingPeriod_U32;
      /// <summary>
      /// By default a bool field marshals as a 4-byte Win32 BOOL, so it takes four bytes of the
      /// layout rather than one.
      /// </summary>
      public bool                       ActivateEventCallback_B;
      public uint                       SerialNumber_U32;
      /// <summary>
      /// Each credential is eight bytes inline. With the terminating null, user name and password
      /// hold at most 7 characters each.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
      public string                     pUserName_c;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
      public string                     pPassword_c;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
      public uint[]                     pSpare_U32;
     
      /// <summary>
      /// Leaves every number zero and every string empty. It allocates the four address arrays with
      /// length 4 and the spare block with 128, so the struct marshals before the caller sets only
      /// the fields it needs.
      /// </summary>
      public LINX_INITIALIZE_PARAM(int _NotUsed_i)
      {
        NbMaxLinxConnection_U32            = 0;
        NbMaxUdpStream_U32                 = 0;
        LogFlag_U32                        = 0;
        pLocalMtpcIpAddress_U8  = new byte[4];   pLocalMtpcIpAddress_U8[0] = 0;  pLocalMtpcIpAddress_U8[1] = 0;  pLocalMtpcIpAddress_U8[2] = 0;  pLocalMtpcIpAddress_U8[3] = 0;
        Spare1_U32                         = 0;
        pLocalGbe1IpAddress_U8  = new byte[4];   pLocalGbe1IpAddress_U8[0] = 0; pLocalGbe1IpAddress_U8[1] = 0; pLocalGbe1IpAddress_U8[2] = 0; pLocalGbe1IpAddress_U8[3] = 0;
        Spare2_U32                         = 0;
        pLocalGbe2IpAddress_U8  = new byte[4];   pLocalGbe2IpAddress_U8[0] = 0; pLocalGbe2IpAddress_U8[1] = 0; pLocalGbe2IpAddress_U8[2] = 0; pLocalGbe2IpAddress_U8[3] = 0;
        Spare3_U32                         = 0;
        pMulticastIpAddress_U8  = new byte[4];   pMulticastIpAddress_U8[0] = 0; pMulticastIpAddress_U8[1] = 0; pMulticastIpAddress_U8[2] = 0; pMulticastIpAddress_U8[3] = 0;
        Spare4_U32                         = 0;
        PollingTimeOut_U32                 = 0;
        ConnectTimeout_U32                 = 0;
        HeartbeatTimeout_U32               = 0;
        IoTimeout_U32                      = 0;
        DiscoverTimeout_U32                = 0;
        SharedConnectTimeout_U32           = 0;
        SharedHeartbeatTimeout_U32         = 0;
        SharedNbMaxConnectRetry_U32        = 0;
        NbMaxRetry_U32                     = 0;
        RetryTimeout_U32                     = 0;
        UdpStreamHeartbeatTimeout_U32             = 0;
        LogicalChannelStateTransitionPollingTimeout_U32 = 0;
        LogicalChannelStateTransitionPollingPeriod_U32  = 0;
        PlaylistOperationStatePollingTimeout_U32       = 0;
        PlaylistOperationStatePollingPeriod_U32         = 0;
        ActivateEventCallback_B            = false;
        SerialNumber_U32                   = 0;
        pLogOutput_c                       = "";
        pUserName_c                        = "";
        pPassword_c                        = "";
        pSpare_U32                         = new uint[128];
      }
    };
    /// <summary>
    /// Operation passed to LINX_ManagePlaylistElement together with LINX_PLAYLISTELEMENTOPPARAM and
    /// the playlist channel id. NEW through CLEARALL are 0 to 4 and MAX is 5.
    /// </summary>
    public enum LINX_PLAYLISTELEMENTOP : uint
    {
      LINX_PLAYLISTELEMENTOP_NEW              = 0,
      LINX_PLAYLISTELEMENTOP_GET		= 1,
      LINX_PLAYLISTELEMENTOP_SET		= 2,
      LINX_PLAYLISTELEMENTOP_REMOVE		= 3,
      LINX_PLAYLISTELEMENTOP_CLEARALL	        = 4,
      LINX_PLAYLISTELEMENTOP_MAX	        = 5,
      LINX_PLAYLISTELEMENTOP_ALIGNON32BITS	= 0xFFFFFFFF,
    }
    /// <summary>
    /// Pack=1 layout of a 4-byte BOOL, two uints and a 64-byte spare block, 76 bytes in total. The
    /// constructor sets Update_B false and both positions to 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_PLAYLISTELEMENTOPPARAM
    {
      public bool		        Update_B;
      public uint		        StartPosition_U32;
      public uint		        StopPosition_U32;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
      public uint[]		        pSpare_U32;
     
      public LINX_PLAYLISTELEMENTOPPARAM(int _NotUsed_i)
      {
        Update_B                       = false;
        StartPosition_U32              = 0;
        StopPosition_U32               = 0;
        pSpare_U32  = new uint[16];
      }
    };
    /// <summary>
    /// CREATEALWAYS is 0. The constructor of LINX_PLAYLISTOPENPARAM picks it, and so would a
    /// zero-filled struct, so an open with untouched settings uses this mode.
    /// </summary>
    public enum LINX_PLAYLIST_OPENMODE : uint
    {
      LINX_PLAYLIST_OPENMODE_CREATEALWAYS = 0,
      LINX_PLAYLIST_OPENMODE_OPENEXISTING = 1,
      LINX_PLAYLIST_OPENMODE_OPENIFEMPTY = 2,
      LINX_PLAYLIST_OPENMODE_MAX = 3,
      LINX_PLAYLIST_OPENMODE_ALIGNON32BITS = 0xFFFFFFFF,
    }
    /// <summary>
    /// Passed by ref to LINX_OpenPlaylist. The name is 32 bytes inline, so at most 31 characters
    /// fit. Because Pack=1 adds no padding, RegenMode_U8 is one byte followed directly by the
    /// 25-byte timecode. Size: 4 + 32 + 76 + 1 + 25 + 64 = 202 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_PLAYLISTOPENPARAM
    {
      public LINX_PLAYLIST_OPENMODE         OpenMode_E;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
      public string                         pName_c;
      public LINX_ID                        VarId_X;
      public byte                           RegenMode_U8;
      public LINX_TIMECODE                  TcRegen_X;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
      public uint[]                         pSpare_U32;
    
      public LINX_PLAYLISTOPENPARAM(int _NotUsed_i)
      {
        OpenMode_E              = LINX_PLAYLIST_OPENMODE.LINX_PLAYLIST_OPENMODE_CREATEALWAYS;
        pName_c                 = "";
        VarId_X                 = new LINX_ID(0);
        RegenMode_U8            = 0;
        TcRegen_X               = new LINX_TIMECODE(0);
        pSpare_U32  = new uint[16];
      }
    };
    /// <summary>
    /// Passed by ref to LINX_PreloadPlaylist along with a logical channel id. Layout: 76-byte id,
    /// uint element number, 25-byte timecode and 64 spare bytes, 169 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_PLAYLISTPRELOADPARAM
    {
      public LINX_ID        PlaylistId_X;
      public uint	        PreloadPlaylistElement_U32;
      public LINX_TIMECODE  Tc_X;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
      public uint[]         pSpare_U32;

      public LINX_PLAYLISTPRELOADPARAM(int _NotUsed_i)
      {
        PlaylistId_X               = new LINX_ID(0);
        PreloadPlaylistElement_U32 = 0;
        Tc_X                       = new LINX_TIMECODE(0);
        pSpare_U32                 = new uint[16];
      }
    };
    /// <summary>
    /// Operation for LINX_AccessTagArray. That call takes a LINX_TAG and a uint by ref on every
    /// operation, so both must point at initialised storage whatever the operation. Values 0 to 4
    /// are operations and MAX is 5.
    /// </summary>
    public enum LINX_TAGARRAYOP : uint
    {
      LINX_TAGARRAYOP_ADD_REPLACE       = 0,    
      LINX_TAGARRAYOP_GET_CNT           = 1,     
      LINX_TAGARRAYOP_REMOVE            = 2,   
      LINX_TAGARRAYOP_GET               = 3,   
      LINX_TAGARRAYOP_SET               = 4,   
      LINX_TAGARRAYOP_MAX               = 5,   
      LINX_TAGARRAYOP_ALIGNON32BITS     = 0xFFFFFFFF,   
    }
    /// <summary>
    /// Value of Type_E in LINX_TAG. LINX_TAG_TRIGGER lacks the _TYPE_ infix but is the sixth member
    /// of the same sequence. UNDEFINED, 0, is what the LINX_TAG constructor sets.
    /// </summary>
    public enum LINX_TAG_TYPE : uint
    {
      LINX_TAG_TYPE_UNDEFINED                          = 0,
      LINX_TAG_TYPE_GPI				               = 1,
      LINX_TAG_TYPE_AUDIOSWAP			               = 2,
      LINX_TAG_TYPE_HIDE				               = 3,
      LINX_TAG_TYPE_MUTE				               = 4,
      LINX_TAG_TYPE_AUDIOINPUTGAIN		               = 5,
      LINX_TAG_TRIGGER                                 = 6,
      LINX_TAG_TYPE_MAX				               = 7,
      LINX_TAG_TYPE_ALIGNON32BITS	                   = 0xFFFFFFFF,
    }
    /// <summary>
    /// The 32 parameter bytes follow the 4-byte type and the 25-byte timecode, 61 bytes in total.
    /// The LINX_SetTag entry points take the tag by ref and fill it, and the LINX_GetTag entry
    /// points read one back.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_TAG
    {
      public LINX_TAG_TYPE      Type_E;
      public LINX_TIMECODE      Tc_X;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
      public byte[]             pParam_U8;
     
      public LINX_TAG(int _NotUsed_i)
      {
        Type_E = LinxCsApi.LINX_TAG_TYPE.LINX_TAG_TYPE_UNDEFINED;
        Tc_X   = new LINX_TIMECODE(0);
        pParam_U8 = new byte[32];
      }
    };

    /// <summary>
    /// Chooses the local interface for LINX_UDPSTREAM_IpConnect. The three values line up, in
    /// order, with the Mtpc, Gbe1 and Gbe2 address arrays in LINX_INITIALIZE_PARAM.
    /// </summary>
    public enum IPINTERFACE_TYPE : uint
    {
      IPINTERFACE_TYPE_MTPC                            = 0,
      IPINTERFACE_TYPE_GBE1                            = 1,
      IPINTERFACE_TYPE_GBE2                            = 2,
      IPINTERFACE_TYPE_MAX                             = 3,
      IPINTERFACE_TYPE_ALIGNON32BITS     = 0xFFFFFFFF,
    }
    /// <summary>
    /// Players take 0 to 5, recorders 6 to 11 and mix players 12 to 14. The per-kind _MAX members
    /// are counts, not bounds: PLAYER_CHANNEL_MAX and RECORDER_CHANNEL_MAX are both 6, equal to
    /// RECORDER_CHANNEL_1, and MIXPLAYER_CHANNEL_MAX is 3, equal to PLAYER_CHANNEL_4. Enum.ToString
    /// cannot tell such names apart, and a switch cannot list both. LINX_LOGICAL_CHANNEL_MAX is 15
    /// and NONE_CHANNEL is 16.
    /// </summary>
    public enum LINX_LOGICAL_CHANNEL : uint
    {
      LINX_LOGICAL_PLAYER_CHANNEL_1		= 0,
      LINX_LOGICAL_PLAYER_CHANNEL_2		= 1,
      LINX_LOGICAL_PLAYER_CHANNEL_3		= 2,
      LINX_LOGICAL_PLAYER_CHANNEL_4		= 3,
      LINX_LOGICAL_PLAYER_CHANNEL_5		= 4,
      LINX_LOGICAL_PLAYER_CHANNEL_6		= 5,
      LINX_LOGICAL_PLAYER_CHANNEL_MAX	= 6,
      LINX_LOGICAL_RECORDER_CHANNEL_1	= 6,
      LINX_LOGICAL_RECORDER_CHANNEL_2	= 7,
      LINX_LOGICAL_RECORDER_CHANNEL_3	= 8,
      LINX_LOGICAL_RECORDER_CHANNEL_4	= 9,
      LINX_LOGICAL_RECORDER_CHANNEL_5	= 10,
      LINX_LOGICAL_RECORDER_CHANNEL_6	= 11,
      LINX_LOGICAL_RECORDER_CHANNEL_MAX	= 6,
      LINX_LOGICAL_MIXPLAYER_CHANNEL_1	= 12, // (SPARE1)
      LINX_LOGICAL_MIXPLAYER_CHANNEL_2	= 13, // (SPARE2)
      LINX_LOGICAL_MIXPLAYER_CHANNEL_3	= 14, // (SPARE3)
      LINX_LOGICAL_MIXPLAYER_CHANNEL_MAX	= 3,
      LINX_LOGICAL_CHANNEL_MAX		        = 15,
      LINX_LOGICAL_NBCHANNEL		        = LINX_LOGICAL_PLAYER_CHANNEL_MAX,
      LINX_LOGICAL_NONE_CHANNEL		        = LINX_LOGICAL_CHANNEL_MAX + 1,
      LINX_LOGICAL_CHANNEL_ALIGNON32BITS    = 0xFFFFFFFF,
    }
    /// <summary>
    /// Each LINX_ARCHIVE_ job call turns a delegate of this type into a native function pointer.
    /// That pointer stays valid only while the delegate object is reachable, so the caller must
    /// keep its own reference for as long as the job may call back.
    /// </summary>
    public delegate void LINX_ARCHIVE_CALLBACK(uint _pData1, uint _pData2);

    /// <summary>
    /// Values start at 2 and skip 7, so zero is not a member and a default field of this type holds
    /// no named format. LINX_ARCHIVE_SetDstFileParams takes one of these for a job folder handle.
    /// </summary>
    public enum LINX_ARCHIVE_FILE_FORMAT : uint
    {
      LINX_ARCHIVE_FILE_FORMAT_MXF_OP1A_XDCAM						   = 2,		// For EX cameras 
      LINX_ARCHIVE_FILE_FORMAT_QUICKTIME_MOVIE					       = 3,
      LINX_ARCHIVE_FILE_FORMAT_QUICKTIME_REFERENCE				       = 4,
      LINX_ARCHIVE_FILE_FORMAT_MXF_TORBETOR							       = 5,
      LINX_ARCHIVE_FILE_FORMAT_CLEANEDIT_REF					       = 6,
      LINX_ARCHIVE_FILE_FORMAT_MXF_TORBETOR_2MB_BAVD					       = 8,
      LINX_ARCHIVE_FILE_FORMAT_MXF_OPATOM						       = 9,		// For ST OPATOM
      LINX_ARCHIVE_FILE_FORMAT_AVI							           = 10,    //Only V mode
      LINX_ARCHIVE_FILE_FORMAT_MXF_OP1A_SMPTE					       = 11, 	// For HDCAM and AVCI cameras except EX cameras
      LINX_ARCHIVE_FILE_FORMAT_DV 								       = 12,		// valid for DVCAM
      LINX_ARCHIVE_FILE_FORMAT_DV_DIF							       = 13,		// valid for DVCAM
      LINX_ARCHIVE_FILE_FORMAT_ALIGNON32BITS					       = 0xFFFFFFFF
    }
    
    /// <summary>
    /// Read back through LINX_ARCHIVE_GetJobFolderStatus. UNKNOWN is 0, the value a
    /// zero-initialised variable passed by ref already holds.
    /// </summary>
    public enum LINX_ARCHIVE_JOBFOLDER_STATUS : uint
    {
      LINX_ARCHIVE_JOBFOLDER_STATUS_UNKNOWN                            = 0,
      LINX_ARCHIVE_JOBFOLDER_STATUS_WATCHED                            = 1,
      LINX_ARCHIVE_JOBFOLDER_STATUS_NOT_WATCHED                        = 2,
      LINX_ARCHIVE_JOBFOLDER_STATUS_ALIGNON32BITS     = 0xFFFFFFFF
    }
    /// <summary>
    /// Audio transition kind. Values 0 to 4 are effects and MAX is 5.
    /// LINX_PARAMID_PLAYLIST_ELEM_AUDIOEFFECTTYPE names the element parameter that goes with it.
    /// </summary>
    public enum LINX_AUDIOEFFECTTYPE : uint
    {
      LINX_AUDIOEFFECTTYPE_NONE = 0,
      LINX_AUDIOEFFECTTYPE_MICROMIX = 1,
      LINX_AUDIOEFFECTTYPE_HARDCUT = 2,
      LINX_AUDIOEFFECTTYPE_MIX = 3,
      LINX_AUDIOEFFECTTYPE_CUT = 4,
      LINX_AUDIOEFFECTTYPE_MAX = 5,
      LINX_AUDIOEFFECTTYPE_ALIGNON32BITS = 0xFFFFFFFF,
    }
    /// <summary>
    /// Zero-based: LINX_AUDIO_CHANNEL_1 is 0 and LINX_AUDIO_CHANNEL_16 is 15. MUTE is defined as
    /// MAX, so both names are 16. Arrays of this enum go to LINX_SetTagAudioSwap and come back from
    /// LINX_GetTagAudioSwap as blittable 4-byte values.
    /// </summary>
    public enum LINX_AUDIO_CHANNEL : uint
    {
      LINX_AUDIO_CHANNEL_1					                    = 0,
      LINX_AUDIO_CHANNEL_2					                    = 1,
      LINX_AUDIO_CHANNEL_3					                    = 2,
      LINX_AUDIO_CHANNEL_4					                    = 3,
      LINX_AUDIO_CHANNEL_5					                    = 4,
      LINX_AUDIO_CHANNEL_6					                    = 5,
      LINX_AUDIO_CHANNEL_7					                    = 6,
      LINX_AUDIO_CHANNEL_8					                    = 7,
      LINX_AUDIO_CHANNEL_9					                    = 8,
      LINX_AUDIO_CHANNEL_10					                    = 9,
      LINX_AUDIO_CHANNEL_11					                    = 10,
      LINX_AUDIO_CHANNEL_12					                    = 11,
      LINX_AUDIO_CHANNEL_13					                    = 12,
      LINX_AUDIO_CHANNEL_14					                    = 13,
      LINX_AUDIO_CHANNEL_15					                    = 14,
      LINX_AUDIO_CHANNEL_16					                    = 15,
      LINX_AUDIO_CHANNEL_MAX				                    = 16,
      LINX_AUDIO_CHANNEL_MUTE				                    = LINX_AUDIO_CHANNEL_MAX,
      LINX_AUDIO_CHANNEL_ALIGNON32BITS	                        = 0xFFFFFFFF
    }
    /// <summary>
    /// The values do not form a sequence. NORMALMODE is 0, the two player modes take 1 and 2, and
    /// the recorder mode is 128, so a new value cannot be derived by counting up from the last
    /// member.
    /// </summary>
    public enum LINX_CHANNEL_OPENMODE : uint
    {
      LINX_CHANNEL_OPENMODE_NORMALMODE = 0,
      LINX_CHANNEL_OPENMODE_RECORDER_TCFREERUN = 128,
      LINX_CHANNEL_OPENMODE_PLAYER_LOCKEDMODE = 1,
      LINX_CHANNEL_OPENMODE_PLAYER_DONOTSTOP = 2,
      LINX_CHANNEL_OPENMODE_ALIGNON32BITS = 0xFFFFFFFF
    }
    /// <summary>
    /// Bit flags on an int base, unlike the other enums. CREATION_MASK is 31, the OR of the first
    /// five flags, so status &amp; CREATION_MASK isolates them. For a status of 18 (ONDISK |
    /// RECORDINPROGRESS) the masked value is 18, and adding DUALSTREAM (64) gives 82, which still
    /// masks to 18. ALIGNON16BITS is 0xFFFF, every bit of the low sixteen.
    /// </summary>
    public enum LINX_CLIPSTATUS : int
    {
      LINX_CLIPSTATUS_CREATION_MASK			= (1|2|4|8|16),
      LINX_CLIPSTATUS_INCREATION					= 1,
      LINX_CLIPSTATUS_ONDISK						= 2,
      LINX_CLIPSTATUS_NOPROTECT					= 4,
      LINX_CLIPSTATUS_TRAINVALID					= 8,
      LINX_CLIPSTATUS_RECORDINPROGRESS			= 16,
      LINX_CLIPSTATUS_CREATEDFORENGINETL			= 32,
      LINX_CLIPSTATUS_DUALSTREAM					= 64,
      LINX_CLIPSTATUS_3DMODE						= 128,
   LINX_CLIPSTATUS_ENCODINGBITLENGTHLOW		= 256,
   LINX_CLIPSTATUS_ENCODINGBITLENGTHHIGH		= 512,
   LINX_CLIPSTATUS_CREATEDFOREDITREC			= 1024,
   LINX_CLIPSTATUS_DNX_HD10BITS				= 2048,
      LINX_CLIPSTATUS_ALIGNON16BITS				= 0xFFFF
    }
    /// <summary>
    /// Command id passed to LINX_MakeCommandTransaction with its argument array and payload buffer.
    /// LINX_CMD_NONE is 8 and sits after LINX_CMD_MAX, 7, so a check of the form value &lt; MAX
    /// excludes it.
    /// </summary>
    public enum LINX_CMDID : uint
    {
      LINX_CMD_SERVERPARAM	  = 0,	
      LINX_CMD_CONSOLEDATA	  = 1,	
      LINX_CMD_OPENDSPPORT		  = 2,	
      LINX_CMD_CLOSEDSPPORT  	  = 3,	
      LINX_CMD_SNMPDATA               = 4,  // (SPARE1)
      LINX_CMD_RESET		  = 5,	
      LINX_CMD_HEARTBEAT		  = 6,	
      LINX_CMD_MAX		  = 7,
      LINX_CMD_NONE		  = 8,
      LINX_CMD_ALIGNON32BITS  = 0xFFFFFFFF
    }
    /// <summary>
    /// Handed to LINX_OpenPhysicalChannel together with a uint user argument. Native code calls it
    /// with an event and its parameters by ref and receives the uint result. As with any delegate
    /// passed to native code, the caller must keep a reference alive while the channel may still
    /// call it, or the pointer left with native code dangles after collection.
    /// </summary>
    public delegate uint LINX_EVENT_CALLBACK(ref LINX_EVENT _pLinxEvent_X, ref LINX_EVENT_PARAM _pLinxEventParam_X, uint _pNotifyUserArg);
    /// <summary>
    /// Database selector for LINX_SynchronizeDatabase: clips are 0 and playlists are 1.
    /// </summary>
    public enum LINX_DATABASEID : uint
    {
      LINX_DATABASEID_CLIP                                              = 0,
      LINX_DATABASEID_PLAYLIST                                          = 1,
      LINX_DATABASEID_MAX                                               = 2,
      LINX_DATABASEID_ALIGNON32BITS                       = 0xFFFFFFFF,
    }
    
    /// <summary>
    /// Values run from 1 to 36 with no gaps. The failure events 21 to 29 pair with the clip events
    /// 1 to 9 at an offset of 20: CLIPRENAMED is 3 and RENAMECLIPFAILED is 23. EventId_E in
    /// LINX_EVENT carries one of these values.
    /// </summary>
    public enum LINX_EVENTID : uint
    {
      LINX_EVENTID_NONE					                = 0,
      LINX_EVENTID_CLIPADDED				            = 1,
      LINX_EVENTID_CLIPREMOVED			                = 2,
      LINX_EVENTID_CLIPRENAMED			            = 3,
      LINX_EVENTID_CLIPPROTECTED			            = 4,
      LINX_EVENTID_CLIPUNPROTECTED		            = 5,
      LINX_EVENTID_CLIPUPDATED			            = 6,
      LINX_EVENTID_DELETEALLCLIP			            = 7,
      LINX_EVENTID_MOVECLIP				            = 8,
      LINX_EVENTID_UPDATEALLCLIP			            = 9,
      LINX_EVENTID_TCTABLECHANGED			            = 10,
      LINX_EVENTID_ENDOFGROWINGCLIPCREATION	            = 11,  
      LINX_EVENTID_NOTIFYNEWMACHINE		            = 12,
      LINX_EVENTID_NOTIFYDISCONNECTEDMACHINE	            = 13,
      LINX_EVENTID_SDTIDISCONNECTION		            = 14,
      LINX_EVENTID_DATALOST				            = 15,
      LINX_EVENTID_BADSERIALNUMBER		            = 16,
      LINX_EVENTID_BADNETNUMBER			            = 17,
      LINX_EVENTID_BADNETVERSION			            = 18,
                LINX_EVENTID_DATABASEBADSIZE                          = 19,
      LINX_EVENTID_INFOMACHINECHANGED		            = 20,
      LINX_EVENTID_ADDCLIPFAILED			            = 21,
      LINX_EVENTID_DELETECLIPFAILED		            = 22,
      LINX_EVENTID_RENAMECLIPFAILED		            = 23,
      LINX_EVENTID_PROTECTCLIPFAILED		            = 24,
      LINX_EVENTID_UNPROTECTCLIPFAILED	            = 25,
      LINX_EVENTID_UPDATECLIPFAILED		            = 26,
      LINX_EVENTID_DELETEALLCLIPFAILED	            = 27,
      LINX_EVENTID_MOVECLIPFAILED			            = 28,
      LINX_EVENTID_UPDATEALLCLIPFAILED	            = 29,
      LINX_EVENTID_TIMECODEFAILED			            = 30,
      LINX_EVENTID_CHANNELSTATUSCHANGED	            = 31,
      LINX_EVENTID_CHANNELSTATECHANGED	            = 32,
      LINX_EVENTID_CHANNELERROR			            = 33,
      LINX_EVENTID_CHANNELEVENT			            = 34,
         LINX_EVENTID_NOTIFYHEARTBEAT                                      = 35,
      LINX_EVENTID_FULL				                = 36,
      LINX_EVENTID_MAX					                = 37,
      LINX_EVENTID_ALIGNON32BITS	                    = 0xFFFFFFFF
    } 
    /// <summary>
    /// Filled by LINX_GetEvent and passed by ref to LINX_EVENT_CALLBACK. Pack=1 places four single
    /// bytes right after the event id, so ErrorCode_U16 starts at offset 8. Size: 12 for the
    /// header, 50 for two timecodes, 228 for three ids, 76 for the second id, 4 for the two
    /// ushorts, 4 for channel status, then 512, 64 and 64 bytes, 1014 in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_EVENT
    {
      public LINX_EVENTID   EventId_E;
      public byte           NumMachineSrc_U8;
      public byte           NumMachineDst_U8;
      public byte           ChannelIdSrc_U8;
      public byte           Spare1_U8;
      public ushort         ErrorCode_U16;
      public ushort         Spare2_U16;
      public LINX_TIMECODE  Tc1_X;
      public LINX_TIMECODE  Tc2_X;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
      public LINX_ID[]      pClipId1_X;
      public LINX_ID        ClipId2_X;
      public ushort         Before_U16;
      public ushort         After_U16;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public byte[]         pChannelStatus_U8;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
      public byte[]         pCClip_U8;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
      public uint[]         pBinary_U32;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
      public uint[]         pSpare_U32;
     
      /// <summary>
      /// Builds each of the three ids with new LINX_ID(0) rather than leaving default entries. A
      /// default LINX_ID has a null 64-byte buffer, which the marshaller cannot write inline.
      /// </summary>
      public LINX_EVENT(int _NotUsed_i)
      {
        EventId_E = LinxCsApi.LINX_EVENTID.LINX_EVENTID_NONE;
        NumMachineSrc_U8	= 0;
        NumMachineDst_U8	= 0;
        ChannelIdSrc_U8	= 0;
        Spare1_U8		= 0;
        ErrorCode_U16	= 0;
        Spare2_U16		= 0;
        Tc1_X			= new LINX_TIMECODE(0);
        Tc2_X			= new LINX_TIMECODE(0);
        pClipId1_X		= new LINX_ID[3];
        for (int l_Idx_i = 0; l_Idx_i < 3; l_Idx_i++) {pClipId1_X[l_Idx_i] = new LINX_ID(0);}    
        ClipId2_X		= new LINX_ID(0);
        Before_U16		= 0;
        After_U16		= 0;
        pChannelStatus_U8	= new byte[4];
        pCClip_U8= new byte[512];		
        pBinary_U32		= new uint[16];		
        pSpare_U32		= new uint[16];
      }
    }
    /// <summary>
    /// Companion to LINX_EVENT in both event paths, 80 bytes long. DspId_E starts at
    /// LINX_SPIP_PORT_CTRL1, which is 0, the same value a zero-filled field would hold.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_EVENT_PARAM
    {
      public uint       Ticket_U32;
      public uint       Flag_U32;
      public uint       pChannelConnectionId;
      public LINX_SPIPPORT DspId_E;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
      public uint[]         pSpare_U32;
     
      public LINX_EVENT_PARAM(int _NotUsed_i)
      {
        Ticket_U32 = 0;
        Flag_U32 = 0;
        pChannelConnectionId = 0;
        DspId_E = LINX_SPIPPORT.LINX_SPIP_PORT_CTRL1;
        pSpare_U32 = new uint[16];
      }
    };
    /// <summary>
    /// Pulse and level kinds for LINX_SetTagGPI and LINX_GetTagGPI. UNDEFINED is 0 and MAX is 5.
    /// </summary>
    public enum LINX_GPI_TYPE : uint
    {
      LINX_GPI_TYPE_UNDEFINED		   = 0,
      LINX_GPI_TYPE_PULSE_HIGH	 = 1,
      LINX_GPI_TYPE_PULSE_LOW		   = 2,
      LINX_GPI_TYPE_LEVEL_HIGH	 = 3,
      LINX_GPI_TYPE_LEVEL_LOW		   = 4,
      LINX_GPI_TYPE_MAX			       = 5,
      LINX_GPI_TYPE_ALIGNON32BITS	= 0xFFFFFFFF,
    }
    /// <summary>
    /// Kind stored in IdType_E. The LINX_ID constructor picks UMID, 0. LINX_GenerateId takes one of
    /// these to choose what kind of id to create.
    /// </summary>
    public enum LINX_ID_TYPE : uint
    {
      LINX_ID_TYPE_UMID             = 0,
      LINX_ID_TYPE_LSM              = 1,
      LINX_ID_TYPE_VAR              = 2,
      LINX_ID_TYPE_MAX              = 3,
      LINX_ID_TYPE_ALIGNON32BITS	= 0xFFFFFFFF,
    }
    /// <summary>
    /// Four-byte type, four-byte size, 64 inline id bytes and a machine number: 76 bytes.
    /// LINX_SetIdUmID, LINX_SetIdLsm, LINX_SetIdVar and LINX_GenerateId each take the id by ref and
    /// fill it, and LINX_IdToString renders it as text.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_ID
    {
      public LINX_ID_TYPE   IdType_E;
      public uint		IdSize_U32;	// *DOC* only if LSM or VAR
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
      public byte[]         pId_U8;	
      public uint           NumMachine_U32;


      /// <summary>
      /// Starts as a UMID-typed id with size 0, machine 0 and 64 zero bytes. The buffer must stay
      /// 64 long for the inline layout to marshal.
      /// </summary>
      public LINX_ID(int _NotUsed_i)
      {
        IdType_E = LinxCsApi.LINX_ID_TYPE.LINX_ID_TYPE_UMID;
        IdSize_U32 = 0;
        pId_U8 = new byte[64];
        NumMachine_U32 = 0;
      }
    }

    /// <summary>
    /// Option selector for LINX_SetOption, which also takes a flag and a value. Only values 0 and 1
    /// are options.
    /// </summary>
    public enum LINX_OPTION : uint
    {
      LINX_OPTION_GUARDBAND                       = 0,
      LINX_OPTION_TIMECODEWORKINGMODE             = 1,
      LINX_OPTION_MAX                             = 2,
      LINX_OPTION_ALIGNON32BITS                   = 0xFFFFFFFF,
    }
    
    /// <summary>
    /// Four parameter blocks share one enum: debug 1000 to 1005, clip 2000 to 2050, playlist header
    /// 3000 to 3006 and playlist element 4000 to 4007. Each block's _FIRST and _LAST members alias
    /// its first and last id, and every _UNKNOWN member is 0, so several names share each of those
    /// values.
    /// </summary>
    public enum LINX_PARAMID : uint
    {
        LINX_PARAMID_FIRST                              = 1000,
        LINX_PARAMID_UNKNOWN                            = 0,
        LINX_PARAMID_DBGINTEGER		                    = LINX_PARAMID_FIRST,
        LINX_PARAMID_DBGSTRING		                    = LINX_PARAMID_DBGINTEGER + 1,
        LINX_PARAMID_DBGTIMECODE                        = LINX_PARAMID_DBGSTRING  + 1,
        LINX_PARAMID_DBGCLIPID1	                        = LINX_PARAMID_DBGTIMECODE + 1,
        LINX_PARAMID_DBGCLIPID2	                        = LINX_PARAMID_DBGCLIPID1 + 1,
        LINX_PARAMID_DBGCLIPID3	                        = LINX_PARAMID_DBGCLIPID2 + 1,
        LINX_PARAMID_LAST                               = LINX_PARAMID_DBGCLIPID3,
        
        /// <summary>
        /// Each clip id is the previous one plus one, counting from 2000. Inserting a member shifts
        /// every later value that reaches native code. For example, LINX_PARAMID_CLIP_CLIPNAME is
        /// 2002 and LINX_PARAMID_CLIP_CAMPREF, the last, is 2050.
        /// </summary>
        LINX_PARAMID_CLIP_FIRST		                    = 2000,
        LINX_PARAMID_CLIP_UNKNOWN                       = 0,
        LINX_PARAMID_CLIP_CLIPVERSION	                = LINX_PARAMID_CLIP_FIRST,
        LINX_PARAMID_CLIP_STATUS		                = LINX_PARAMID_CLIP_CLIPVERSION + 1,
        LINX_PARAMID_CLIP_CLIPNAME		                = LINX_PARAMID_CLIP_STATUS + 1,
        LINX_PARAMID_CLIP_SHORTIN		                = LINX_PARAMID_CLIP_CLIPNAME + 1,
        LINX_PARAMID_CLIP_SHORTOUT	                    = LINX_PARAMID_CLIP_SHORTIN + 1,
        LINX_PARAMID_CLIP_OFFSETTC	                    = LINX_PARAMID_CLIP_SHORTOUT + 1,
        LINX_PARAMID_CLIP_USERBITS	                    = LINX_PARAMID_CLIP_OFFSETTC + 1,
        LINX_PARAMID_CLIP_SESSION		                = LINX_PARAMID_CLIP_USERBITS + 1,
        LINX_PARAMID_CLIP_STATUSXFILE	                = LINX_PARAMID_CLIP_SESSION + 1,
        LINX_PARAMID_CLIP_FILLANDKEYTYPE	            = LINX_PARAMID_CLIP_STATUSXFILE + 1,
        LINX_PARAMID_CLIP_UNICODEFLAG	                = LINX_PARAMID_CLIP_FILLANDKEYTYPE + 1,
        LINX_PARAMID_CLIP_FILLANDKEY	                = LINX_PARAMID_CLIP_UNICODEFLAG + 1,
        LINX_PARAMID_CLIP_KEYWORD1	                    = LINX_PARAMID_CLIP_FILLANDKEY + 1,
        LINX_PARAMID_CLIP_KEYWORD2	                    = LINX_PARAMID_CLIP_KEYWORD1 + 1,
        LINX_PARAMID_CLIP_KEYWORD3	                    = LINX_PARAMID_CLIP_KEYWORD2 + 1,
        LINX_PARAMID_CLIP_KEYWORD4	                    = LINX_PARAMID_CLIP_KEYWORD3 + 1,
        LINX_PARAMID_CLIP_KEYWORD5	                    = LINX_PARAMID_CLIP_KEYWORD4 + 1,
        LINX_PARAMID_CLIP_CLIPID		                = LINX_PARAMID_CLIP_KEYWORD5 + 1,
        LINX_PARAMID_CLIP_NUMCLIPLSM	                = LINX_PARAMID_CLIP_CLIPID + 1,
        LINX_PARAMID_CLIP_LOCKUSER	                    = LINX_PARAMID_CLIP_NUMCLIPLSM + 1,
        LINX_PARAMID_CLIP_IDMATERIAL	                = LINX_PARAMID_CLIP_LOCKUSER + 1,	
        LINX_PARAMID_CLIP_CLIPIDSOURCE	                = LINX_PARAMID_CLIP_IDMATERIAL + 1,
        LINX_PARAMID_CLIP_CLIPNAMESOURCE	            = LINX_PARAMID_CLIP_CLIPIDSOURCE + 1,
        LINX_PARAMID_CLIP_OFFSETREF	                    = LINX_PARAMID_CLIP_CLIPNAMESOURCE + 1,
        LINX_PARAMID_CLIP_CAMERA		                = LINX_PARAMID_CLIP_OFFSETREF + 1,
        LINX_PARAMID_CLIP_NUMMACHINE	                = LINX_PARAMID_CLIP_CAMERA + 1,
        LINX_PARAMID_CLIP_IN			                = LINX_PARAMID_CLIP_NUMMACHINE + 1,
        LINX_PARAMID_CLIP_OUT		                    = LINX_PARAMID_CLIP_IN + 1,
        LINX_PARAMID_CLIP_SEQ		                    = LINX_PARAMID_CLIP_OUT + 1,	
        LINX_PARAMID_CLIP_NUMMACHINESOURCE			    = LINX_PARAMID_CLIP_SEQ + 1,
        LINX_PARAMID_CLIP_ASPECTRATIO	                = LINX_PARAMID_CLIP_NUMMACHINESOURCE + 1,
        LINX_PARAMID_CLIP_VIDEOFORMAT	                = LINX_PARAMID_CLIP_ASPECTRATIO + 1,
        LINX_PARAMID_CLIP_TYPE_TC_USR	                = LINX_PARAMID_CLIP_VIDEOFORMAT + 1,
        LINX_PARAMID_CLIP_VIDEOCOMPRESSIONTYPE				    = LINX_PARAMID_CLIP_TYPE_TC_USR + 1,
        LINX_PARAMID_CLIP_VIDEOCOMPRESSIONRATE				    = LINX_PARAMID_CLIP_VIDEOCOMPRESSIONTYPE + 1,
        LINX_PARAMID_CLIP_NBCHANNELAV	                = LINX_PARAMID_CLIP_VIDEOCOMPRESSIONRATE + 1,
        LINX_PARAMID_CLIP_VARID		                    = LINX_PARAMID_CLIP_NBCHANNELAV + 1,
        LINX_PARAMID_CLIP_VARIDSIZE	                    = LINX_PARAMID_CLIP_VARID + 1,
        LINX_PARAMID_CLIP_TIMECODE_USR_SOURCE           = LINX_PARAMID_CLIP_VARIDSIZE + 1,
        LINX_PARAMID_CLIP_TIMECODE_LTC_SOURCE           = LINX_PARAMID_CLIP_TIMECODE_USR_SOURCE + 1,
        LINX_PARAMID_CLIP_TIMECODE_USR_CURRENT          = LINX_PARAMID_CLIP_TIMECODE_LTC_SOURCE + 1,
        LINX_PARAMID_CLIP_TIMECODE_LTC_CURRENT          = LINX_PARAMID_CLIP_TIMECODE_USR_CURRENT + 1,
        LINX_PARAMID_CLIP_BITPROTECT                    = LINX_PARAMID_CLIP_TIMECODE_LTC_CURRENT + 1,
        LINX_PARAMID_CLIP_SOURCE_PRIMARY_TC             = LINX_PARAMID_CLIP_BITPROTECT + 1,
        LINX_PARAMID_CLIP_CURRENT_PRIMARY_TC            = LINX_PARAMID_CLIP_SOURCE_PRIMARY_TC + 1,
        LINX_PARAMID_CLIP_PENDING                       = LINX_PARAMID_CLIP_CURRENT_PRIMARY_TC + 1,
        LINX_PARAMID_CLIP_RECORDING                     = LINX_PARAMID_CLIP_PENDING + 1,
        LINX_PARAMID_CLIP_AUDIO_MODE                    = LINX_PARAMID_CLIP_RECORDING + 1,
        LINX_PARAMID_CLIP_QUALITY                       = LINX_PARAMID_CLIP_AUDIO_MODE + 1,
        LINX_PARAMID_CLIP_COPYING                       = LINX_PARAMID_CLIP_QUALITY + 1,
        LINX_PARAMID_CLIP_CAMPREF                       = LINX_PARAMID_CLIP_COPYING + 1,
        LINX_PARAMID_CLIP_LAST                          = LINX_PARAMID_CLIP_CAMPREF,

        /// <summary>
        /// Header ids run from UMID at 3000 to TCREGEN at 3006. Several of them share names with
        /// fields of LINX_PLAYLISTOPENPARAM, such as the name, the variable id and the regen
        /// settings.
        /// </summary>
        LINX_PARAMID_PLAYLIST_HEADER_FIRST              = 3000,
        LINX_PARAMID_PLAYLIST_HEADER_UNKNOWN            = 0,
        LINX_PARAMID_PLAYLIST_HEADER_UMID               = LINX_PARAMID_PLAYLIST_HEADER_FIRST,
        LINX_PARAMID_PLAYLIST_HEADER_VARID              = LINX_PARAMID_PLAYLIST_HEADER_UMID + 1,
        LINX_PARAMID_PLAYLIST_HEADER_VARIDSIZE          = LINX_PARAMID_PLAYLIST_HEADER_VARID + 1,
        LINX_PARAMID_PLAYLIST_HEADER_NAME               = LINX_PARAMID_PLAYLIST_HEADER_VARIDSIZE + 1,
        LINX_PARAMID_PLAYLIST_HEADER_NBELEM             = LINX_PARAMID_PLAYLIST_HEADER_NAME + 1,
        LINX_PARAMID_PLAYLIST_HEADER_REGENMODE          = LINX_PARAMID_PLAYLIST_HEADER_NBELEM + 1,
        LINX_PARAMID_PLAYLIST_HEADER_TCREGEN            = LINX_PARAMID_PLAYLIST_HEADER_REGENMODE + 1,
        LINX_PARAMID_PLAYLIST_HEADER_LAST               = LINX_PARAMID_PLAYLIST_HEADER_TCREGEN,

        /// <summary>
        /// Element ids run from CLIPID at 4000 to STILLMODE at 4007. The effect and still-mode
        /// entries share their names with the LINX_VIDEOEFFECTTYPE, LINX_AUDIOEFFECTTYPE and
        /// LINX_STILLMODE enums.
        /// </summary>
        LINX_PARAMID_PLAYLIST_ELEM_FIRST                = 4000,
        LINX_PARAMID_PLAYLIST_ELEM_UNKNOWN              = 0,
        LINX_PARAMID_PLAYLIST_ELEM_CLIPID               = LINX_PARAMID_PLAYLIST_ELEM_FIRST,
        LINX_PARAMID_PLAYLIST_ELEM_TCIN                 = LINX_PARAMID_PLAYLIST_ELEM_CLIPID + 1,
        LINX_PARAMID_PLAYLIST_ELEM_TCOUT                = LINX_PARAMID_PLAYLIST_ELEM_TCIN + 1,
        LINX_PARAMID_PLAYLIST_ELEM_SPEED                = LINX_PARAMID_PLAYLIST_ELEM_TCOUT + 1,
        LINX_PARAMID_PLAYLIST_ELEM_VIDEOEFFECTTYPE      = LINX_PARAMID_PLAYLIST_ELEM_SPEED + 1,
        LINX_PARAMID_PLAYLIST_ELEM_AUDIOEFFECTTYPE      = LINX_PARAMID_PLAYLIST_ELEM_VIDEOEFFECTTYPE + 1,
        LINX_PARAMID_PLAYLIST_ELEM_VIDEOEFFECTDURATION  = LINX_PARAMID_PLAYLIST_ELEM_AUDIOEFFECTTYPE + 1,
        LINX_PARAMID_PLAYLIST_ELEM_STILLMODE            = LINX_PARAMID_PLAYLIST_ELEM_VIDEOEFFECTDURATION + 1,
        LINX_PARAMID_PLAYLIST_ELEM_LAST                 = LINX_PARAMID_PLAYLIST_ELEM_STILLMODE,
      LINX_PARAMID_ALIGNON32BITS                  = 0xFFFFFFFF
    }
    
    /// <summary>
    /// Table selector passed beside a LINX_PARAMID to the four LINX_AccessTable entry points.
    /// Values 0 to 5 are tables and MAX is 6.
    /// </summary>
    public enum LINX_PARAMTABLEID : uint
    {
      LINX_PARAMTABLEID_SYSTEM			= 0,
      LINX_PARAMTABLEID_DATABASE			= 1,
      LINX_PARAMTABLEID_EVENT				= 2,
      LINX_PARAMTABLEID_NOTIFY			= 3,
      LINX_PARAMTABLEID_PLAYLIST_HEADER	= 4,
      LINX_PARAMTABLEID_PLAYLIST_ELEM		= 5,
      LINX_PARAMTABLEID_MAX				= 6,
      LINX_PARAMTABLEID_ALIGNON32BITS		= 0xFFFFFFFF,
    }
    /// <summary>
    /// The four value kinds line up with the four LINX_AccessTable entry points: Integer takes a
    /// uint, String a text buffer, TimeCode a LINX_TIMECODE and ClipId a LINX_ID.
    /// </summary>
    public enum LINX_PARAMTYPE : uint
    {
      LINX_PARAMTYPE_U32 	= 0,
      LINX_PARAMTYPE_STRING	= 1,
      LINX_PARAMTYPE_TIMECODE = 2,
      LINX_PARAMTYPE_CLIPID	= 3, 
      LINX_PARAMTYPE_MAX 	= 4,
      LINX_PARAMTYPE_ALIGNON32BITS = 0xFFFFFFFF,
    }
    /// <summary>
    /// 25 bytes with Pack=1: two 4-byte enums, day and month as bytes, a 2-byte year, hour, minute,
    /// second, frame and parity as single bytes, then an 8-byte user argument. The field order sets
    /// the native layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_TIMECODE
    {
      public LINX_TIMECODE_STANDARD TimecodeStandard_E;
      public LINX_TIMECODE_TYPE     TimecodeType_E;
      public byte                   Day_U8;
      public byte                   Month_U8;
      public ushort                 Year_U16;
      public byte                   Hour_U8;
      public byte                   Minute_U8;
      public byte                   Second_U8;
      public byte                   Frame_U8;
      public byte                   Parity_U8;
      public ulong                  UserArg_U64;

      /// <summary>
      /// A default LINX_TIMECODE is all zero, including day, month and year. This constructor gives
      /// PAL, analog LTC, 1 January 1970 at 00:00:00 frame 0, with parity and user argument 0.
      /// </summary>
      public LINX_TIMECODE(int _NotUsed_i)
      {
        TimecodeStandard_E = LinxCsApi.LINX_TIMECODE_STANDARD.LINX_TIMECODE_STANDARD_PAL;
        TimecodeType_E = LinxCsApi.LINX_TIMECODE_TYPE.LINX_TIMECODE_TYPE_ANAL_LTC;
        Day_U8 = 1;
        Month_U8 = 1;
        Year_U16 = 1970;
        Hour_U8 = 0;
        Minute_U8 = 0;
        Second_U8 = 0;
        Frame_U8 = 0;
        Parity_U8 = 0;
        UserArg_U64 = 0;
      }
    }

    /// <summary>
    /// Which of the three channels LINX_OpenPhysicalChannel opens over one connection. The same
    /// call also passes a LINX_SPIPPORT by ref and returns the channel connection id.
    /// </summary>
    public enum LINX_PHYSICAL_CHANNEL : uint
    {
      LINX_PHYSICAL_CHANNEL_CONTROL 	= 0,
      LINX_PHYSICAL_CHANNEL_DATABASE	= 1,
      LINX_PHYSICAL_CHANNEL_MANAGEMENT	= 2,
      LINX_PHYSICAL_CHANNEL_MAX			= 3,
      LINX_PHYSICAL_CHANNEL_ALIGNON32BITS = 0xFFFFFFFF,
    }
    /// <summary>
    /// Pack=1 lets single bytes sit between uints with no padding. PercentageCapacity_U8 is at
    /// offset 15 and NbClip_U32 starts straight after it at 16. The whole state is 54 bytes and is
    /// filled by LINX_GetPhysicalChannelState.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_PHYSICALCHANNEL_STATE
    {
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]   
      public byte[]  pProtocolVersion_U8;	
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
      public byte[]  pServerVersion_U8;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
      public byte[]  pMicroCodeVersion_U8;
      public uint    Time_U32;
      public uint    Capacity_U32;
      public byte    PercentageCapacity_U8;
      public uint    NbClip_U32;
      public byte    PortStatus_U8;
      public byte    SystemStatus_U8;
      public byte    NumMachine_U8;
      public byte    ErrorBits_U8;
      public uint    NbPlayerLogicalChannel_U32;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
      public byte[]  pPlayerId_U8;
      public uint    NbRecorderLogicalChannel_U32;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
      public byte[]  pRecorderId_U8;
      public uint    NbMixPlayerLogicalChannel_U32; // (SPARE1)
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
      public byte[]  pMixPlayerId_U8;               // (SPARE2)

      /// <summary>
      /// Assigns fields in a different order from the declarations. Only the declaration order sets
      /// the layout, so reordering these assignments changes nothing, but reordering the fields
      /// themselves does.
      /// </summary>
      public LINX_PHYSICALCHANNEL_STATE(int _NotUsed_i)
      {
        pProtocolVersion_U8           = new byte[2];
        pServerVersion_U8             = new byte[3];
        pMicroCodeVersion_U8          = new byte[2];
        Time_U32                      = 0;
        Capacity_U32                  = 0;
        PercentageCapacity_U8         = 0;
        NbClip_U32                    = 0;
        PortStatus_U8                 = 0;
        SystemStatus_U8               = 0;
        NumMachine_U8                 = 0;
        ErrorBits_U8                  = 0;
        NbPlayerLogicalChannel_U32    = 0;
        NbRecorderLogicalChannel_U32  = 0;
        NbMixPlayerLogicalChannel_U32 = 0;
        pPlayerId_U8                  = new byte[6];
        pRecorderId_U8                = new byte[6];
        pMixPlayerId_U8               = new byte[6];
      }
    }
    /// <summary>
    /// Filled by LINX_GetLogicalChannelState. Player_B marshals as a 4-byte BOOL, so Status_U8 sits
    /// at offset 4. With two timecodes and one id inline, the layout totals 149 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_LOGICALCHANNEL_STATE
    {
      public bool    Player_B; 	
      public byte    Status_U8; 	
      public ushort After_U16; 
      public ushort Before_U16;
      public LINX_TIMECODE LtcOnAir_X;
      public LINX_TIMECODE UsrOnAir_X;
      public uint    TimeLeft_U32;
      public uint    Time_U32;
      public byte    Error_U8;
      public byte    Event_U8;
      public byte    State_U8;
      public ushort Speed_U16; 
      public LINX_ID ClipIdOnAir_X;
      public byte    AvspChannelId_U8;

      public LINX_LOGICALCHANNEL_STATE(int _NotUsed_i)
      {
        Player_B                      = false;
        Status_U8                     = 0;
        After_U16                     = 0;
        Before_U16                    = 0;
        LtcOnAir_X                    = new LINX_TIMECODE(0);
        UsrOnAir_X                    = new LINX_TIMECODE(0);
        TimeLeft_U32                  = 0;
        Time_U32                      = 0;
        Error_U8                      = 0;
        Event_U8                      = 0;
        State_U8                      = 0;
        Speed_U16                     = 0;
        ClipIdOnAir_X                 = new LINX_ID(0);
        AvspChannelId_U8              = 0;
      }
    }
    /// <summary>
    /// Thirteen uint counters, two command bytes, two timing uints and two NACK bytes: 52 + 2 + 8 +
    /// 2 = 64 bytes. It is filled by LINX_GetChannelStatistics.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)] public struct LINX_CHANNEL_STATISTICS
    {
      public uint    NbTxError_U32;
      public uint    NbRxError_U32;
      public uint    NbNotifyMessage_U32;
      public uint    NbNotifyMessageLostUdp_U32;
      public uint    NbNotifyMessageLostSynchroDb_U32;
      public uint    NbNotifyReSynchroDbError_U32;
      public uint    NbDuplicateNotifyMessage_U32;
      public uint    NbDbConnectRetry_U32;
      public uint    NbDbConnectRetryMax_U32;
      public uint    NbRetry_U32;
      public uint    NbRetryMax_U32;
      public uint    NbByteTx_U32;
      public uint    NbByteRx_U32;
      public byte    LastCmd1_U8;
      public byte    LastCmd2_U8;
      public uint    LastExecutionTime_U32;
      public uint    MaxExecutionTime_U32;
      public byte    LastNackError_U8;
      public byte    LastNack1Error_U8;

      public LINX_CHANNEL_STATISTICS(int _NotUsed_i)
      {
        NbTxError_U32                    = 0;  
        NbRxError_U32                    = 0;   
        NbNotifyMessage_U32              = 0;   
        NbNotifyMessageLostUdp_U32       = 0;  
        NbNotifyMessageLostSynchroDb_U32 = 0;   
        NbNotifyReSynchroDbError_U32     = 0;          
        NbDuplicateNotifyMessage_U32     = 0;         
        NbDbConnectRetry_U32             = 0;          
        NbDbConnectRetryMax_U32          = 0;       
        NbRetry_U32                      = 0;                  
        NbRetryMax_U32                   = 0;                
        NbByteTx_U32                     = 0;                  
        NbByteRx_U32                     = 0;                 
        LastCmd1_U8                      = 0;                 
        LastCmd2_U8                      = 0;                  
        LastExecutionTime_U32            = 0;        
        MaxExecutionTime_U32             = 0;         
        LastNackError_U8                 = 0;             
        LastNack1Error_U8                = 0;            
      }
    }
    /// <summary>
    /// Table selector for LINX_ClearServerTable. Values 0 to 2 are tables and MAX is 3.
    /// </summary>
    public enum LINX_SERVER_TABLE : uint
    {
      LINX_SERVER_TABLE_TRAIN		= 0,
      LINX_SERVER_TABLE_CLIP		= 1,
      LINX_SERVER_TABLE_TIMECODE	= 2,
      LINX_SERVER_TABLE_MAX			= 3,
      LINX_SERVER_TABLE_ALIGNON32BITS = 0xFFFFFFFF
    }
    /// <summary>
    /// Ports 0 to 5 are control ports, 6 the database port and 7 the management port, with MAX at
    /// 8. FIRSTLINXFREE jumps to 256, so 8 to 255 have no names.
    /// </summary>
    public enum LINX_SPIPPORT : uint
    {
      LINX_SPIP_PORT_CTRL1		    = 0,
      LINX_SPIP_PORT_CTRL2		    = 1,
      LINX_SPIP_PORT_CTRL3		    = 2,
      LINX_SPIP_PORT_CTRL4		    = 3,
      LINX_SPIP_PORT_CTRL5		    = 4,
      LINX_SPIP_PORT_CTRL6		    = 5,
      LINX_SPIP_PORT_DB			    = 6,
      LINX_SPIP_PORT_MGT			= 7,
      LINX_SPIP_PORT_MAX			= 8,
      LINX_SPIP_PORT_FIRSTLINXFREE  = 256,
      LINX_SPIP_PORT_ALIGNON32BITS  = 0xFFFFFFFF
    }
    /// <summary>
    /// Protocol ids 0 to 18 without gaps, with MAX at 19. LINX_ConnectDspPort takes one, and each
    /// LINX_SERVERPLAYRECRIGHT carries one in Protocol_E.
    /// </summary>
    public enum LINX_SPIPPROTOCOL : uint
    {
      LINX_SPIP_PROTOCOL_NOTUSED	    = 0,
      LINX_SPIP_PROTOCOL_UNKNOWN	    = 1,
      LINX_SPIP_PROTOCOL_NOCONTROLLER   = 2,
      LINX_SPIP_PROTOCOL_EVSREMOTE	    = 3,
      LINX_SPIP_PROTOCOL_AVSP		    = 4,
      LINX_SPIP_PROTOCOL_SONYBVW75	    = 5,
      LINX_SPIP_PROTOCOL_DD35		    = 6,
      LINX_SPIP_PROTOCOL_VDCP		    = 7,
      LINX_SPIP_PROTOCOL_ODETICS	    = 8,
      LINX_SPIP_PROTOCOL_IPDP		    = 9,
      LINX_SPIP_PROTOCOL_EDITREC		= 10,
      LINX_SPIP_PROTOCOL_ODETICSFK	    = 11,
      LINX_SPIP_PROTOCOL_VDCPFK		    = 12,
      LINX_SPIP_PROTOCOL_TOUCHSCREEN	= 13,
      LINX_SPIP_PROTOCOL_HYPERMOTION	= 14,
      LINX_SPIP_PROTOCOL_VDCPMIX		= 15,
      LINX_SPIP_PROTOCOL_EVERTZ		    = 16,
      LINX_SPIP_PROTOCOL_LINX		    = 17,
      LINX_SPIP_PROTOCOL_XTNANOREMOTE	= 18,
      LINX_SPIP_PROTOCOL_MAX		    = 19,
      LINX_SPIP_PROTOCOL_ALIGNON32BITS  = 0xFFFFFFFF
    }
    /// <summary>
    /// Six bytes: four address bytes and then a 2-byte port, with no padding. LINX_SetIpAddress
    /// fills one from four bytes and a port, and LINX_IpAdressToString renders it. Three of them
    /// sit inline in LINX_SERVERINFO.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_IPADDRESS
    {
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public byte[]      pIpAddress_U8;
      public ushort      IpPort_U16;

      public LINX_IPADDRESS( int _NotUsed_i )
      {
        pIpAddress_U8 = new byte[4];
        IpPort_U16 = 0;
      }
    };
    /// <summary>
    /// Still-picture behaviour. Values 0 to 3 are modes and MAX is 4.
    /// LINX_PARAMID_PLAYLIST_ELEM_STILLMODE names the matching element parameter.
    /// </summary>
    public enum LINX_STILLMODE : uint
    {
      LINX_STILLMODE_NONE					            = 0,
      LINX_STILLMODE_STOPONLASTFRAME			    = 1,
      LINX_STILLMODE_STOPONFIRSTFRAME			    = 2,
      LINX_STILLMODE_TRANSITION				        = 3,
      LINX_STILLMODE_MAX					            = 4,
      LINX_STILLMODE_ALIGNON32BITS			        = 0xFFFFFFFF
    }
    /// <summary>
    /// 64 bytes: one uint, a 32-byte ANSI name and seven uints. LINX_GetListOfConfig reads a packed
    /// run of these from one unmanaged block, stepping by exactly this size, and
    /// LINX_DefineDefaultConfig takes one by ref.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_SERVERCONFIGINFO
    {
      public uint		    ConfigId_U32;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
      public string		    pConfigName_c;
      public uint		    CodecType_U32;
      public uint 	        BitRate_U32;
      public uint		    NbIns_U32;
      public uint		    NbOuts_U32;
      public uint	        NbMonosPerChannel_U32;
      public uint		    VideoStandard_U32;
      public uint		    AudioMode_U32;

      public LINX_SERVERCONFIGINFO(int _NotUsed_i)
      {
        ConfigId_U32 = 0;
        pConfigName_c = "";
        CodecType_U32 = 0;
        BitRate_U32 = 0;
        NbIns_U32 = 0;
        NbOuts_U32 = 0;
        NbMonosPerChannel_U32 = 0;
        VideoStandard_U32 = 0;
        AudioMode_U32 = 0;
      }
    }
    /// <summary>
    /// 158 bytes: 4 for the version, 32 for the name, 18 for three 6-byte addresses, 40 for ten
    /// uints and 64 spare. LINX_DiscoverServer reads a packed run of these, and one sits inline in
    /// LINX_SERVERPARAM.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_SERVERINFO
    {
      public uint		                Version_U32;
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
      public string		                pName_c;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
      public LINX_IPADDRESS[]           pIpAddress_X;
      public uint		                MulticamVersion_U32;
      public uint		                uCodeVersion_U32;
      public uint		                SerialNumber_U32;
      public uint		                NumUser_U32;
      public uint		                NumMachineLocal_U32;
      public uint		                TypeMachine_U32;
      public uint		                TypeSdti_U32;
      public uint		                VideoStandard_U32;
      public uint		                AudioMode_U32;
      public uint		                CodecType_U32;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
      public uint[]		                pSpare_U32;
      
      /// <summary>
      /// Builds all three addresses with new LINX_IPADDRESS(0) so each one carries a 4-byte array,
      /// which the inline layout needs.
      /// </summary>
      public LINX_SERVERINFO(int _NotUsed_i)
      {
        Version_U32 = 0;
        pName_c = "";
        pIpAddress_X = new LINX_IPADDRESS[3]; for (int l_Idx_i = 0; l_Idx_i < 3; l_Idx_i++) {pIpAddress_X[l_Idx_i] = new LINX_IPADDRESS(0);}    
        MulticamVersion_U32 = 0;
        uCodeVersion_U32 = 0;
        SerialNumber_U32 = 0;
        NumUser_U32 = 0;
        NumMachineLocal_U32 = 0;
        TypeMachine_U32 = 0;
        TypeSdti_U32 = 0;
        VideoStandard_U32 = 0;
        AudioMode_U32 = 0;
        CodecType_U32 = 0;
        pSpare_U32 = new uint[16];
      }
    }
    /// <summary>
    /// 64 bytes: a 4-byte protocol, seven uints and eight spare uints. Eight of these follow the
    /// server info in LINX_SERVERPARAM.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_SERVERPLAYRECRIGHT
    {
      public LINX_SPIPPROTOCOL 		Protocol_E;
      public uint			PortFlag_U32;
      public uint			UserPlay_U32;
      public uint			UserCtrlPlay_U32;
      public uint			UserRec_U32;
      public uint			UserCtrlRec_U32;
      public uint			UserRes_U32;
      public uint			UserCom_U32;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
      public uint[]			pSpare_U32;

      public LINX_SERVERPLAYRECRIGHT(int _NotUsed_i)
      {
        Protocol_E = LinxCsApi.LINX_SPIPPROTOCOL.LINX_SPIP_PROTOCOL_NOTUSED;
        PortFlag_U32 = 0;
        UserPlay_U32 = 0;
        UserCtrlPlay_U32 = 0;
        UserRec_U32 = 0;
        UserCtrlRec_U32 = 0;
        UserRes_U32 = 0;
        UserCom_U32 = 0;
        pSpare_U32 = new uint[8];
      }
    }
    /// <summary>
    /// Filled by LINX_GetServerParameters. Size: 4 + 158 + 8 × 64 + 1024 = 1698 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_SERVERPARAM
    {
      public uint			        Version_U32;
      public LINX_SERVERINFO	    	ServerInfo_X;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
      public LINX_SERVERPLAYRECRIGHT[]	pLinxPlayRecRight_X;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
      public uint[]			pDummy_U32;

      /// <summary>
      /// Must build the nested server info and all eight rights entries, each with its own arrays.
      /// One default entry would leave null arrays inside the inline layout.
      /// </summary>
      public LINX_SERVERPARAM(int _NotUsed_i)
      {
        Version_U32 = 0;
        ServerInfo_X = new LINX_SERVERINFO(0);
        pLinxPlayRecRight_X = new LINX_SERVERPLAYRECRIGHT[8]; 
        for (int l_Idx_i = 0; l_Idx_i < 8; l_Idx_i++) {pLinxPlayRecRight_X[l_Idx_i] = new LINX_SERVERPLAYRECRIGHT(0);}    
        pDummy_U32 = new uint[256];
      }
    }
    /// <summary>
    /// Operation for LINX_TimeCodeOperation, which takes input, argument and output timecodes by
    /// ref. Values 0 to 2 are arithmetic (add or subtract fields, subtract) and 3 to 7 are
    /// comparisons.
    /// </summary>
    public enum LINX_TIMECODE_OPERATION : uint
    {
      LINX_TIMECODE_OPERATION_ADDFIELD			    = 0,
      LINX_TIMECODE_OPERATION_SUBFIELD			    = 1,
      LINX_TIMECODE_OPERATION_SUB				    = 2,
      LINX_TIMECODE_OPERATION_LOWER				    = 3,
      LINX_TIMECODE_OPERATION_EQUAL				    = 4,
      LINX_TIMECODE_OPERATION_GREATER				= 5,
      LINX_TIMECODE_OPERATION_LOWEROREQUAL			= 6,
      LINX_TIMECODE_OPERATION_GREATEROREQUAL			= 7,
      LINX_TIMECODE_OPERATION_MAX					= 8,
      LINX_TIMECODE_OPERATION_ALIGNON32BITS		= 0xFFFFFFFF,
    }
    /// <summary>
    /// Standard stored in TimecodeStandard_E. PAL, 0, is both the constructor default and the
    /// zero-filled value.
    /// </summary>
    public enum LINX_TIMECODE_STANDARD : uint
    {
      LINX_TIMECODE_STANDARD_PAL = 0,
      LINX_TIMECODE_STANDARD_NTSC_NODROP = 1,
      LINX_TIMECODE_STANDARD_NTSC_DROP = 2,
      LINX_TIMECODE_STANDARD_MAX = 3,
      LINX_TIMECODE_STANDARD_ALIGNON32BITS = 0xFFFFFFFF,
    }
    /// <summary>
    /// Source stored in TimecodeType_E. The LINX_TIMECODE constructor picks ANAL_LTC, 2, so a
    /// zero-filled timecode and a constructed one differ in this field.
    /// </summary>
    public enum LINX_TIMECODE_TYPE : uint
    {
      LINX_TIMECODE_TYPE_HANC_VITC = 0,
      LINX_TIMECODE_TYPE_HANC_LTC = 1,
      LINX_TIMECODE_TYPE_ANAL_LTC = 2,
      LINX_TIMECODE_TYPE_MAX = 3,
      LINX_TIMECODE_TYPE_ALIGNON32BITS = 0xFFFFFFFF,
    }
    /// <summary>
    /// Video transition kind. Values 0 to 4 are effects and MAX is 5.
    /// </summary>
    public enum LINX_VIDEOEFFECTTYPE : uint
    {
     LINX_VIDEOEFFECTTYPE_NONE				 = 0,
     LINX_VIDEOEFFECTTYPE_CUT				 = 1,
     LINX_VIDEOEFFECTTYPE_MIX				 = 2,
     LINX_VIDEOEFFECTTYPE_WIPE_VL2R			 = 3,
     LINX_VIDEOEFFECTTYPE_WIPE_VR2L			 = 4,
     LINX_VIDEOEFFECTTYPE_MAX				 = 5,
     LINX_VIDEOEFFECTTYPE_ALIGNON32BITS		 = 0xFFFFFFFF,	
    }
    /// <summary>
    /// Each stream channel is the matching player channel cast to uint, 0 to 5. MAX is 6 and NONE
    /// is 7 here, while LINX_LOGICAL_NONE_CHANNEL is 16, so the two enums agree only over the
    /// player range.
    /// </summary>
    public enum LINX_UDPSTREAM_CHANNEL : uint
    {
     LINX_UDPSTREAM_CHANNEL1				 = (uint)LINX_LOGICAL_CHANNEL.LINX_LOGICAL_PLAYER_CHANNEL_1,
     LINX_UDPSTREAM_CHANNEL2				 = (uint)LINX_LOGICAL_CHANNEL.LINX_LOGICAL_PLAYER_CHANNEL_2,
     LINX_UDPSTREAM_CHANNEL3				 = (uint)LINX_LOGICAL_CHANNEL.LINX_LOGICAL_PLAYER_CHANNEL_3,
     LINX_UDPSTREAM_CHANNEL4				 = (uint)LINX_LOGICAL_CHANNEL.LINX_LOGICAL_PLAYER_CHANNEL_4,
     LINX_UDPSTREAM_CHANNEL5				 = (uint)LINX_LOGICAL_CHANNEL.LINX_LOGICAL_PLAYER_CHANNEL_5,
     LINX_UDPSTREAM_CHANNEL6				 = (uint)LINX_LOGICAL_CHANNEL.LINX_LOGICAL_PLAYER_CHANNEL_6,
     LINX_UDPSTREAM_CHANNEL_MAX				 = 6,
     LINX_UDPSTREAM_CHANNEL_NONE			 = 7,
     LINX_UDPSTREAM_CHANNEL_ALIGNON32BITS		 = 0xFFFFFFFF,	
    }
    /// <summary>
    /// Output pixel format passed to LINX_UDPSTREAM_DecodeData. Values 0 to 2 are formats and MAX
    /// is 3.
    /// </summary>
    public enum LINX_UDPSTREAM_FORMAT : uint
    {
     LINX_UDPSTREAM_FORMAT_RGB24			 = 0,
     LINX_UDPSTREAM_FORMAT_RGB32			 = 1,
     LINX_UDPSTREAM_FORMAT_YUV				 = 2,
     LINX_UDPSTREAM_FORMAT_MAX				 = 3,
     LINX_UDPSTREAM_FORMAT_ALIGNON32BITS		 = 0xFFFFFFFF,	
    }
    /// <summary>
    /// LINX_UDPSTREAM_GetData, DecodeData and BlitData each take this struct by ref with the same
    /// connection id. Every per-picture array holds LINX_UDPSTREAM_MAXPICTURE entries, 2. Buffer
    /// addresses and the window handle are kept in uint fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]  public struct LINX_UDPSTREAM_AVDATA
    {
     public       uint        NbField_U32;
     [MarshalAs(UnmanagedType.ByValArray, SizeConst = LINX_UDPSTREAM_MAXPICTURE)]
     public       uint[]      pNbDataToDecode_U32;          // *DOC*: buffers read from memory
     [MarshalAs(UnmanagedType.ByValArray, SizeConst = LINX_UDPSTREAM_MAXPICTURE)]
     public       uint[]      pNbAudioDataToDecode_U32;     // *DOC*: audio buffers read from memory
     [MarshalAs(UnmanagedType.ByValArray, SizeConst = LINX_UDPSTREAM_MAXPICTURE)]
     public       uint[]      pNbAudioChannel_U32;         // *DOC*: audio buffers read from memory
     public       uint        pDataToDecode_U8;
     [MarshalAs(UnmanagedType.ByValArray, SizeConst = LINX_UDPSTREAM_MAXPICTURE)]
     public uint[]      pEvenField_U32;
     [MarshalAs(UnmanagedType.ByValArray, SizeConst = LINX_UDPSTREAM_MAXPICTURE)]
     public uint[]      pTc_U32;
     public       uint        VideoFormat_U32;
     public       uint        AudioFrequency_U32;
     public       uint        PictureWidth_U32;
     public       uint        PictureHeight_U32;
     public       uint        DataPitch_U32;
     [MarshalAs(UnmanagedType.ByValArray, SizeConst = LINX_UDPSTREAM_MAXPICTURE)]
     public       uint[]      pNbVideoDataDecoded_U32;
     [MarshalAs(UnmanagedType.ByValArray, SizeConst = LINX_UDPSTREAM_MAXPICTURE)]
     public       uint[]      ppVideoDataDecoded_U8;

     /// <summary>
     /// Audio layout, decoded sizes and decoded buffers come after the video fields. The order of
     /// these declarations fixes their native offsets.
     /// </summary>
     public       uint        NbAudioChannel_U32;
     public       uint        AudioBitPerSample_U32;
     [MarshalAs(UnmanagedType.ByValArray, SizeConst = LINX_UDPSTREAM_MAXPICTURE)]
     public       uint[]      pNbAudioDataDecoded_U32;
     [MarshalAs(UnmanagedType.ByValArray, SizeConst = LINX_UDPSTREAM_MAXPICTURE)]
     public       uint[]      ppAudioDataDecoded_U8;

     /// <summary>
     /// Six packet and output counters, followed by sixteen debug words inline.
     /// </summary>
     public       uint        NbAvPacketGot_U32;
     public       uint        NbAvPacketLost_U32;
     public       uint        NbAvPacketDecodedOk_U32;
     public       uint        NbAvPacketDecodedBad_U32;
     public       uint        NbPictureBlitted_U32;
     public       uint        NbAudioFramePlayed_U32;
     [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
     public uint[]      pDebugInfo_U32;
     
     /// <summary>
     /// Window handle and placement. The position and size fields are signed ints, unlike the uint
     /// fields around them.
     /// </summary>
     public       uint        Wnd_h;
     public       int         WndPosX_i;
     public       int         WndPosY_i;
     public       int         WndWidth_i;
     public       int         WndHeight_i;
     public       uint        LeftAudioChannelIndex_U32; // only UDP_YUV 
     public       uint        RightAudioChannelIndex_U32;// only UDP_YUV 
     public       uint        ProcessFlag_U32;
    
     [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
     public       uint[]      pSpare_U32;

     /// <summary>
     /// Sizes every per-picture array from LINX_UDPSTREAM_MAXPICTURE and the debug and spare blocks
     /// at 16, then zeroes each scalar so the whole struct starts from a known state.
     /// </summary>
     public LINX_UDPSTREAM_AVDATA(int _NotUsed_i)
      {
        pNbDataToDecode_U32           = new uint[LINX_UDPSTREAM_MAXPICTURE];
        pNbAudioDataToDecode_U32      = new uint[LINX_UDPSTREAM_MAXPICTURE];
        pNbAudioChannel_U32           = new uint[LINX_UDPSTREAM_MAXPICTURE];
        pEvenField_U32                = new uint[LINX_UDPSTREAM_MAXPICTURE];
        pTc_U32                       = new uint[LINX_UDPSTREAM_MAXPICTURE];
        pDebugInfo_U32                = new uint[16];
        pNbVideoDataDecoded_U32       = new uint[LINX_UDPSTREAM_MAXPICTURE];
        pNbAudioDataDecoded_U32       = new uint[LINX_UDPSTREAM_MAXPICTURE];
        ppVideoDataDecoded_U8         = new uint[LINX_UDPSTREAM_MAXPICTURE];
        ppAudioDataDecoded_U8         = new uint[LINX_UDPSTREAM_MAXPICTURE];
    
        for (int i = 0; i < LINX_UDPSTREAM_MAXPICTURE; i++)
        {
         pNbDataToDecode_U32[i]           = 0;
         pNbAudioDataToDecode_U32[i]      = 0;
	     pNbAudioChannel_U32[i]           = 0;
         pEvenField_U32[i]                = 0;
         pTc_U32[i]                       = 0;
         pNbVideoDataDecoded_U32[i]       = 0;
         pNbAudioDataDecoded_U32[i]       = 0;
         ppVideoDataDecoded_U8[i]         = 0;
         ppAudioDataDecoded_U8[i]         = 0;
        }
        for (int i = 0; i < 16; i++)
        {
         pDebugInfo_U32[i] = 0;
        }
        NbField_U32 = 0;
        pDataToDecode_U8 = 0;
        VideoFormat_U32 = 0;
        AudioFrequency_U32 = 0;
        PictureWidth_U32 = 0;
        PictureHeight_U32 = 0;
        DataPitch_U32 = 0;
        NbAudioChannel_U32 = 0;
        AudioBitPerSample_U32 = 0;
        NbAvPacketGot_U32 = 0;
        NbAvPacketLost_U32 = 0;
        NbAvPacketDecodedOk_U32 = 0;
        NbAvPacketDecodedBad_U32 = 0;
        NbPictureBlitted_U32 = 0;
        NbAudioFramePlayed_U32 = 0;
        Wnd_h = 0;
        WndPosX_i = 0;
        WndPosY_i = 0;
        WndWidth_i = 0;
        WndHeight_i = 0;
        LeftAudioChannelIndex_U32 = 0;
        RightAudioChannelIndex_U32 = 0;
        ProcessFlag_U32 = 0;
        pSpare_U32 = new uint[16];
      }
    };
  
    //-------------- IP API ------------------
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetVersion")]
    public static extern uint   LINX_GetVersion(ref uint _pVersion_U32);
        
    /// <summary>
    /// Takes the whole LINX_INITIALIZE_PARAM by ref. LINX_GetInitializeParam uses the same struct
    /// to read the settings back, and LINX_Shutdown takes no arguments.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_Initialize")]
    public static extern uint   LINX_Initialize(ref LINX_INITIALIZE_PARAM _pLinxInitializeParam_X);
        
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetInitializeParam")]
    public static extern uint   LINX_GetInitializeParam(ref LINX_INITIALIZE_PARAM _pLinxInitializeParam_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_Shutdown")]
    public static extern uint   LINX_Shutdown();
    
    /// <summary>
    /// Each builder fills a LINX_ID in place through its ref parameter. The UMID and VAR forms take
    /// a byte array, which is blittable and is pinned for the call.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetIdUmID")]
    public static extern uint   LINX_SetIdUmID(byte[] _pId_U8, ref LINX_ID _pId_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetIdLsm")]
    public static extern uint   LINX_SetIdLsm(uint _NumLsm_U32, byte _Camera_U8, uint _NumMachine_U32, ref LINX_ID _pId_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetIdVar")]
    public static extern uint   LINX_SetIdVar(uint _Size_U32, byte[] _pId_U8, uint _NumMachine_U32, ref LINX_ID _pId_X);
    
    /// <summary>
    /// Private native form that takes a StringBuilder and its capacity by ref. The public overload
    /// below supplies both and returns plain text.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_IdToString")]
    static extern uint          LINX_IdToString(ref LINX_ID _pId_X, ref uint _pNbMaxChar_U32, StringBuilder _pString_c);
    /// <summary>
    /// Allocates a buffer whose capacity and maximum capacity are both 4096, so the marshaller
    /// offers native code 4096 characters. The text before the first null is copied into _pString_c
    /// even when the result code reports failure, so check the code before trusting the text. Any
    /// size the native side writes back into l_BufferSize is not used.
    /// </summary>
    public static uint          LINX_IdToString(ref LINX_ID _pId_X, out string _pString_c)
    {
        uint                    l_ResCode;
        uint                    l_BufferSize = 4096;
        StringBuilder           l_Buffer  = new StringBuilder((int)l_BufferSize, (int)l_BufferSize);
        
        l_ResCode   = LINX_IdToString(ref _pId_X, ref l_BufferSize, l_Buffer);
        _pString_c  = l_Buffer.ToString();
        
        return (l_ResCode);
    }

    
    /// <summary>
    /// Creates a new id of the given kind into the LINX_ID passed by ref. LINX_GetIdTime reads a
    /// timecode out of an id.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GenerateId")]
    public static extern uint   LINX_GenerateId(LINX_ID_TYPE IdType_E, ref LINX_ID _pId_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetIdTime")]
    public static extern uint   LINX_GetIdTime(ref LINX_ID _pId_X, ref LINX_TIMECODE _pTimecode_X);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetIpAddress")]
    public static extern uint   LINX_SetIpAddress(byte _Ip1_U8, byte _Ip2_U8, byte _Ip3_U8, byte _Ip4_U8, ushort _Port_U16, ref LINX_IPADDRESS _pIpAddress_X);
    
    /// <summary>
    /// The EntryPoint string must match the exported native symbol exactly as written. The managed
    /// names follow it, so renaming the entry point would break the lookup.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_IpAdressToString")]
    static extern uint          LINX_IpAdressToString(ref LINX_IPADDRESS _pIpAddress_X, ref uint _pNbMaxChar_U32, StringBuilder _pString_c);
    /// <summary>
    /// Follows the same 4096-character buffer pattern as LINX_IdToString: the text is assigned
    /// whatever the result code, and the capacity written back is discarded.
    /// </summary>
    public static uint          LINX_IpAdressToString(ref LINX_IPADDRESS _pIpAddress_X, out string _pString_c)
    {
      uint                      l_ResCode;
      uint                      l_BufferSize = 4096;
      StringBuilder             l_Buffer = new StringBuilder((int)l_BufferSize, (int)l_BufferSize);
      
      l_ResCode = LINX_IpAdressToString(ref _pIpAddress_X, ref l_BufferSize, l_Buffer);
      _pString_c = l_Buffer.ToString();
      
      return (l_ResCode);
    }
    
    /// <summary>
    /// Builds a LINX_TIMECODE from its parts in place. LINX_SetTimecodeUserArg and
    /// LINX_GetTimecodeUserArg touch only the 8-byte user argument.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetTimecode")]
    public static extern uint   LINX_SetTimecode(LINX_TIMECODE_STANDARD _TimecodeStandard_E, LINX_TIMECODE_TYPE _TimecodeType_E,
                                                  byte _Day_U8, byte _Month_U8, ushort _Year_U16,
                                                  byte _Hour_U8, byte _Minute_U8, byte _Second_U8, byte _Frame_U8, byte _Parity_U8, 
                                                  ulong _UserArg_U64, ref LINX_TIMECODE _pTimecode_X);
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetTimecodeUserArg")]
    public static extern uint   LINX_SetTimecodeUserArg(ref LINX_TIMECODE _pTimecode_X, ulong _UserArg_U64);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetTimecodeUserArg")]
    public static extern uint   LINX_GetTimecodeUserArg(ref LINX_TIMECODE _pTimecode_X, ref ulong _pUserArg_U64);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_TimecodeToString")]
    static extern uint          LINX_TimecodeToString(ref LINX_TIMECODE _pTimecodeIn_X, bool _ShowDate_B, bool _ShowStandard_B, bool _ShowUserArgInfo_B, ref uint _pNbMaxChar_U32, StringBuilder _pString_c);
    /// <summary>
    /// The three bool arguments marshal as 4-byte BOOLs and choose whether date, standard and
    /// user-argument text appear. The buffer pattern is the same as in the other text wrappers.
    /// </summary>
    public static uint          LINX_TimecodeToString(ref LINX_TIMECODE _pTimecodeIn_X, bool _ShowDate_B, bool _ShowStandard_B, bool _ShowUserArgInfo_B, out string _pString_c)
    {
        uint                    l_ResCode;
        uint                    l_BufferSize = 4096;
        StringBuilder           l_Buffer = new StringBuilder((int)l_BufferSize, (int)l_BufferSize);

        l_ResCode   = LINX_TimecodeToString(ref _pTimecodeIn_X, _ShowDate_B, _ShowStandard_B, _ShowUserArgInfo_B, ref l_BufferSize, l_Buffer);
        _pString_c  = l_Buffer.ToString();
        
        return (l_ResCode);
    }
    
    /// <summary>
    /// Input, argument and output are all passed by ref, so the caller must supply three
    /// initialised timecodes even for comparison operations.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint="LINX_TimeCodeOperation")]
    public static extern uint   LINX_TimeCodeOperation(ref LINX_TIMECODE _pTimecodeIn_X, LINX_TIMECODE_OPERATION _TimecodeOperation_E, ref LINX_TIMECODE _pTimecodeArg_X, ref LINX_TIMECODE _pTimecodeOut_X);
    
    /// <summary>
    /// _SetValue_B picks the direction. The value travels by ref in both directions, and a text
    /// form comes back through the supplied buffer.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_AccessTableIntegerParam")] 
    static extern uint             LINX_AccessTableIntegerParam(uint _pChannelConnectionId, bool _SetValue_B, LINX_PARAMTABLEID _ParamTableId_E, LINX_PARAMID _ParamId_E, ref uint _pValue_U32, ref uint _pNbMaxChar_U32, StringBuilder _pToString_c);
    /// <summary>
    /// Uses the same 4096-character pattern. _pValue_U32 is passed straight through by ref, so a
    /// get overwrites the caller's variable, and the text is assigned whatever the result code.
    /// </summary>
    public static uint             LINX_AccessTableIntegerParam(uint _pChannelConnectionId, bool _SetValue_B, LINX_PARAMTABLEID _ParamTableId_E, LINX_PARAMID _ParamId_E, ref uint _pValue_U32, out string _pToString_c)
    {
      uint                         l_ResCode;
      uint                         l_BufferSize = 4096;
      StringBuilder                 l_Buffer = new StringBuilder((int)l_BufferSize, (int)l_BufferSize);

      l_ResCode = LINX_AccessTableIntegerParam(_pChannelConnectionId, _SetValue_B, _ParamTableId_E, _ParamId_E, ref _pValue_U32, ref l_BufferSize, l_Buffer);
      _pToString_c = l_Buffer.ToString();
      
      return (l_ResCode);
    }

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_AccessTableStringParam")] 
    static extern uint             LINX_AccessTableStringParam(uint _pChannelConnectionId, bool _SetValue_B, LINX_PARAMTABLEID _ParamTableId_E, LINX_PARAMID _ParamId_E, ref uint _pWideCharFlag_U32, [MarshalAs(UnmanagedType.LPStr)]        StringBuilder _pValue_c, ref uint _pNbMaxChar_U32, StringBuilder _pToString_c);
    /// <summary>
    /// The value and its text form use two separate 4096-character buffers. Only one capacity
    /// variable is sent, so the native side applies the same limit to both. The value buffer is
    /// marshalled as LPStr, an ANSI string; on a set it carries _pValue_c in, on a get the value
    /// comes back through it. The wide-character flag travels by reference so the native side can
    /// report or take the encoding.
    /// </summary>
    public static uint             LINX_AccessTableStringParam(uint _pChannelConnectionId, bool _SetValue_B, LINX_PARAMTABLEID _ParamTableId_E, LINX_PARAMID _ParamId_E, ref uint _pWideCharFlag_U32, ref string _pValue_c, out string _pToString_c)
    {
      uint                         l_ResCode;
      uint                         l_BufferSize = 4096;
      // Append is limited to the maximum capacity of 4096, so a _pValue_c longer than 4096
      // characters throws ArgumentOutOfRangeException before any native call. A null _pValue_c
      // appends nothing and the buffer starts empty.
      StringBuilder                 l_Buffer = new StringBuilder((int)l_BufferSize, (int)l_BufferSize).Append(_pValue_c);
      StringBuilder                 l_BufferToString = new StringBuilder((int)l_BufferSize, (int)l_BufferSize);

      // One capacity variable goes by ref for both buffers. If the native side rewrites it, the
      // new value is not read back here.
      l_ResCode = LINX_AccessTableStringParam(_pChannelConnectionId, _SetValue_B, _ParamTableId_E, _ParamId_E, ref _pWideCharFlag_U32, l_Buffer, ref l_BufferSize, l_BufferToString);
      // Reassigned from the buffer even when the result code reports failure, so a failed call can
      // still change the caller's string.
      _pValue_c = l_Buffer.ToString();
      _pToString_c = l_BufferToString.ToString();
      
      return (l_ResCode);
    }

    /// <summary>
    /// Private native form for timecode parameters, with the same by-ref value and text buffer as
    /// the integer form.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_AccessTableTimeCodeParam")] 
    static extern uint             LINX_AccessTableTimeCodeParam(uint _pChannelConnectionId, bool _SetValue_B, LINX_PARAMTABLEID _ParamTableId_E, LINX_PARAMID _ParamId_E, ref LINX_TIMECODE _pValue_X, ref uint _pNbMaxChar_U32, StringBuilder _pToString_c);
    public static uint             LINX_AccessTableTimeCodeParam(uint _pChannelConnectionId, bool _SetValue_B, LINX_PARAMTABLEID _ParamTableId_E, LINX_PARAMID _ParamId_E, ref LINX_TIMECODE _pValue_X, out string _pToString_c)
    {
      uint                         l_ResCode;
      uint                         l_BufferSize = 4096;
      StringBuilder                 l_Buffer = new StringBuilder((int)l_BufferSize, (int)l_BufferSize);

      l_ResCode = LINX_AccessTableTimeCodeParam(_pChannelConnectionId, _SetValue_B, _ParamTableId_E, _ParamId_E, ref _pValue_X, ref l_BufferSize, l_Buffer);
      _pToString_c = l_Buffer.ToString();
      
      return (l_ResCode);
    }
    
    /// <summary>
    /// The clip-id form also carries the wide-character flag by ref, in the same position as in the
    /// string form.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_AccessTableClipIdParam")] 
    static extern uint             LINX_AccessTableClipIdParam(uint _pChannelConnectionId, bool _SetValue_B, LINX_PARAMTABLEID _ParamTableId_E, LINX_PARAMID _ParamId_E, ref uint _pWideCharFlag_U32, ref LINX_ID _pValue_X, ref uint _pNbMaxChar_U32, StringBuilder _pToString_c);
    /// <summary>
    /// Passes the LINX_ID by ref and copies only the text buffer out. The id comes back through the
    /// caller's own variable.
    /// </summary>
    public static uint             LINX_AccessTableClipIdParam(uint _pChannelConnectionId, bool _SetValue_B, LINX_PARAMTABLEID _ParamTableId_E, LINX_PARAMID _ParamId_E, ref uint _pWideCharFlag_U32, ref LINX_ID _pValue_X, out string _pToString_c)
    {
      uint                         l_ResCode;
      uint                         l_BufferSize = 4096;
      StringBuilder                 l_Buffer = new StringBuilder((int)l_BufferSize, (int)l_BufferSize);
      
      l_ResCode = LINX_AccessTableClipIdParam(_pChannelConnectionId, _SetValue_B, _ParamTableId_E, _ParamId_E, ref _pWideCharFlag_U32, ref _pValue_X, ref l_BufferSize, l_Buffer);
      _pToString_c = l_Buffer.ToString();
      
      return (l_ResCode);
    }

    /// <summary>
    /// Start of the id chain. The connection id returned here is the first argument of
    /// LINX_MakeCommandTransaction, LINX_ConnectDspPort, LINX_GetServerParameters and
    /// LINX_OpenPhysicalChannel, and LINX_IpDisconnect takes it when the connection ends.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_IpConnect")]
    public static extern uint   LINX_IpConnect(ref LINX_IPADDRESS _pTargetIp_X, ref uint _ppConnectionId);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_IpDisconnect")]
    public static extern uint   LINX_IpDisconnect(uint _pConnectionId);
    
    /// <summary>
    /// Both arrays are blittable, so the marshaller pins them and native writes land directly in
    /// the caller's arrays. The payload size is passed by ref next to the payload buffer.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_MakeCommandTransaction")]
    public static extern uint   LINX_MakeCommandTransaction(uint _pConnectionId, uint _TimeOut_U32, LINX_CMDID _Cmd_E, uint _NbArg_U32, uint[]  _pArg_U32, ref uint _pPayloadSize_U32, byte[] _pPayload_U8);
    
    /// <summary>
    /// The spip connection id returned here is the first argument of LINX_ReadDspPort,
    /// LINX_WriteDspPort, LINX_PurgeDspPort, LINX_MakeSpipTransaction and LINX_DisconnectDspPort.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ConnectDspPort")]
    public static extern uint   LINX_ConnectDspPort(uint _pConnectionId, ref LINX_IPADDRESS _pTargetIp_X, LINX_SPIPPORT _DspId_E, LINX_SPIPPROTOCOL _SpipProtocol_E, ref uint _ppSpipConnectionId);
    
    /// <summary>
    /// The read count goes by ref next to a pinned byte buffer. The write form below takes its
    /// count by value instead.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ReadDspPort")]
    public static extern uint   LINX_ReadDspPort(uint _pSpipConnectionId, ref uint _pNbToRead_U32, byte[] _pBuffer_U8);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_WriteDspPort")]
    public static extern uint   LINX_WriteDspPort(uint _pSpipConnectionId, uint _NbToWrite_U32, byte[] _pBuffer_U8);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_PurgeDspPort")]
    public static extern uint   LINX_PurgeDspPort(uint _pSpipConnectionId);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_DisconnectDspPort")]
    public static extern uint   LINX_DisconnectDspPort(uint _pSpipConnectionId);
    
    /// <summary>
    /// Private native form that receives a raw pointer, so the public overload can hand it an
    /// unmanaged block.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetListOfConfig")]
    static extern uint          LINX_GetListOfConfig(uint _pChannelConnectionId, ref uint _pNbValidConfig_U32, IntPtr _pListOfConfig_X);
    /// <summary>
    /// _pNbValidConfig_U32 goes in as the capacity and is passed by ref. The copy loop then uses
    /// whatever value the native call leaves in it. With 64-byte entries and a count of 16 the
    /// block is 1024 bytes. On success each slot is converted into the caller's array in place. The
    /// block is freed after both success and failure codes.
    /// </summary>
    public static uint          LINX_GetListOfConfig(uint _pChannelConnectionId, ref uint _pNbValidConfig_U32, ref LINX_SERVERCONFIGINFO[] _pListOfConfig_X)
    {
      int                           l_UnitSize;
      int                           l_ListSizeMax;
      IntPtr                        l_pListOfConfig;
      IntPtr                        l_pListOffset;
      uint                          l_ResCode;
      
      // Marshal.SizeOf on element 0 gives the marshalled size, 64 bytes. The array therefore needs
      // at least one element: an empty array throws IndexOutOfRangeException and a null one
      // NullReferenceException.
      l_UnitSize        = Marshal.SizeOf(_pListOfConfig_X[0]);
      l_ListSizeMax     = l_UnitSize * (int)_pNbValidConfig_U32;
      l_pListOfConfig  = Marshal.AllocHGlobal(l_ListSizeMax);
      
      l_ResCode         = LINX_GetListOfConfig(_pChannelConnectionId, ref _pNbValidConfig_U32, l_pListOfConfig);
      if(l_ResCode == LinxCsApi.BOFERR_NO_ERROR)
      {
        l_pListOffset =  l_pListOfConfig;
        // The bound is the count after the native call, so the caller's array must be at least
        // that long or the assignment throws IndexOutOfRangeException.
        for(uint i = 0; i < _pNbValidConfig_U32; i++)
        {
          _pListOfConfig_X[i] = (LINX_SERVERCONFIGINFO)Marshal.PtrToStructure(l_pListOffset, typeof(LINX_SERVERCONFIGINFO));
          // Adding the element size to the IntPtr moves to the next packed entry. Pack=1 means
          // consecutive entries sit exactly l_UnitSize bytes apart.
          l_pListOffset += l_UnitSize;
        }
      }
      // PtrToStructure copies each entry into a managed struct, so freeing the block leaves
      // nothing in the caller's array pointing at it.
      Marshal.FreeHGlobal(l_pListOfConfig);
      return(l_ResCode);
    }
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetCurrentConfig")]
    public static extern uint   LINX_GetCurrentConfig(uint _pChannelConnectionId, ref uint _pCurrentConfigIndex_U32);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_DefineDefaultConfig")]
    public static extern uint   LINX_DefineDefaultConfig(uint _pChannelConnectionId, ref LINX_SERVERCONFIGINFO _pConfig_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ApplyDefaultConfig")]
    public static extern uint   LINX_ApplyDefaultConfig(uint _pChannelConnectionId);
    
    /// <summary>
    /// Private native form of discovery that receives a raw pointer to the block the wrapper
    /// allocates.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_DiscoverServer")]
    static extern uint          LINX_DiscoverServer(ref uint _pNbXtDetected_U32, IntPtr _pListOfXt_X);
    /// <summary>
    /// Same pattern as LINX_GetListOfConfig with 158-byte LINX_SERVERINFO entries. A capacity of 8
    /// allocates 1264 bytes, and the ref count after the call decides how many entries are copied
    /// out. The array needs at least one element for the size query.
    /// </summary>
    public static uint          LINX_DiscoverServer(ref uint _pNbXtDetected_U32, ref LINX_SERVERINFO[] _pListOfXt_X)
    {
      int                      l_UnitSize;
      int                      l_ListSizeMax;
      IntPtr                   l_pListOfConfig;
      IntPtr                   l_pListOffset;
      uint                     l_ResCode;
      
      l_UnitSize        = Marshal.SizeOf(_pListOfXt_X[0]);
      l_ListSizeMax     = l_UnitSize * (int)_pNbXtDetected_U32;
      l_pListOfConfig   = Marshal.AllocHGlobal(l_ListSizeMax);
      
      l_ResCode         = LINX_DiscoverServer(ref _pNbXtDetected_U32, l_pListOfConfig);
      if(l_ResCode == BOFERR_NO_ERROR)
      {
        l_pListOffset = l_pListOfConfig;
        for(uint i = 0; i < _pNbXtDetected_U32; i++)
        {
          _pListOfXt_X[i] = (LINX_SERVERINFO)Marshal.PtrToStructure(l_pListOffset, typeof(LINX_SERVERINFO));
          l_pListOffset += l_UnitSize;
        }
      }
      Marshal.FreeHGlobal(l_pListOfConfig);
      return(l_ResCode);
    }

    /// <summary>
    /// Takes a connection id by value and returns only a result code.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_KeepAlive")]
    public static extern uint   LINX_KeepAlive(uint _ppConnectionId);
    
    /// <summary>
    /// Fills the 1698-byte LINX_SERVERPARAM by ref, so the struct should come from its int
    /// constructor, which sizes every inline array.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetServerParameters")]
    public static extern uint   LINX_GetServerParameters(uint _pConnectionId, ref LINX_SERVERPARAM _pXtServerParam_X);

    /// <summary>
    /// The physical channel connection id returned here is the first argument of the clip,
    /// database, transaction, event, logical-channel and playlist calls below. The callback
    /// delegate becomes a native pointer, so the caller must keep it referenced while the channel
    /// may still call it.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_OpenPhysicalChannel")]
    public static extern uint   LINX_OpenPhysicalChannel(uint _pConnectionId, LINX_PHYSICAL_CHANNEL _Channel_E, ref LINX_SPIPPORT _pDspId_E, LINX_EVENT_CALLBACK _pNotifyCallback, uint _pNotifyUserArg, ref uint _ppChannelConnectionId);
    
    /// <summary>
    /// Takes a channel id and a DSP port and returns only a result code.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_IsChannelOnline")]
    public static extern uint   LINX_IsChannelOnline(uint _pChannelConnectionId, LINX_SPIPPORT _DspId_E);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ClosePhysicalChannel")]
    public static extern uint   LINX_ClosePhysicalChannel(uint _pChannelConnectionId);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetPhysicalChannelState")]
    public static extern uint   LINX_GetPhysicalChannelState(uint _pChannelConnectionId, ref LINX_PHYSICALCHANNEL_STATE _pPhysicalChannelState_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetChannelStatistics")]
    public static extern uint   LINX_GetChannelStatistics(uint _pChannelConnectionId, ref LINX_CHANNEL_STATISTICS _pChannelStat_X);
    
    [DllImport("LinxApi.Dll", EntryPoint="LINX_GetServerLtcInput")]
    public static extern uint   LINX_GetServerLtcInput(uint _pChannelConnectionId, ref LINX_TIMECODE _pTcInSrc_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetServerCapacity")]
    public static extern uint   LINX_GetServerCapacity(uint _pChannelConnectionId, ref uint _pCapacityInField_U32, ref uint _pPercentageCapacity_U32);
    
    /// <summary>
    /// Copy and create take the same six arguments: source id, source in and out timecodes,
    /// destination id and destination in timecode, all by ref.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_CopyClip")]
    public static extern uint   LINX_CopyClip(uint _pChannelConnectionId, ref LINX_ID _pClipIdSrc_X, ref LINX_TIMECODE _pTcInSrc_X, ref LINX_TIMECODE _pTcOutSrc_X, ref LINX_ID _pClipIdDst_X, ref LINX_TIMECODE _pTcInDst_X);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_CreateClip")]
    public static extern uint   LINX_CreateClip(uint _pChannelConnectionId, ref LINX_ID _pClipIdSrc_X, ref LINX_TIMECODE _pTcInSrc_X, ref LINX_TIMECODE _pTcOutSrc_X, ref LINX_ID _pClipIdDst_X, ref LINX_TIMECODE _pTcInDst_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_DeleteClip")]
    public static extern uint   LINX_DeleteClip(uint _pChannelConnectionId, ref LINX_ID _pClipId_X);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_StopClipCreation")]
    public static extern uint   LINX_StopClipCreation(uint _pChannelConnectionId, ref LINX_ID _pClipId_X, ref LINX_TIMECODE _pTcOutDst_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetClipProtectFlag")]
    public static extern uint   LINX_SetClipProtectFlag(uint _pChannelConnectionId, ref LINX_ID _pClipId_X, bool _Protected_B);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetOption")]
    public static extern uint   LINX_SetOption(uint _pChannelConnectionId, LINX_OPTION _Option_E, uint _Flag_U32, uint _Value_U32);
    
    /// <summary>
    /// Reports through its ref argument how many elements the chosen database holds.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SynchronizeDatabase")]
    public static extern uint   LINX_SynchronizeDatabase(uint _pChannelConnectionId, LINX_DATABASEID _DatabaseId_E, ref uint _pNbElemInDatabase_U32);

    /// <summary>
    /// Iteration pair. The first call reports the clip count through its ref argument, and the next
    /// call takes only the channel id, so no cursor travels in the arguments.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetFirstClipMetadata")]
    public static extern uint   LINX_GetFirstClipMetadata(uint _pChannelConnectionId, ref uint _pNbClipInDatabase_U32);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetNextClipMetadata")]
    public static extern uint   LINX_GetNextClipMetadata(uint _pChannelConnectionId);

    /// <summary>
    /// The bool, marshalled as a 4-byte BOOL, chooses whether the found clip's metadata is loaded
    /// into the parameter table that the LINX_AccessTable calls read.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_LookForClip")]
    public static extern uint   LINX_LookForClip(uint _pChannelConnectionId, ref LINX_ID _pClipId_X, bool _LoadClipMetatdataInTableParam_B);
    
    /// <summary>
    /// Begin names the clip. Commit and Rollback take only the channel id, so they act on the
    /// update Begin opened on that same channel.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_BeginUpdateTransaction")]
    public static extern uint   LINX_BeginUpdateTransaction(uint _pChannelConnectionId, ref LINX_ID _pClipId_X);
    
     [DllImport("LinxApi.Dll", EntryPoint = "LINX_CommitUpdateTransaction")]
    public static extern uint   LINX_CommitUpdateTransaction(uint _pChannelConnectionId);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_RollbackUpdateTransaction")]
    public static extern uint   LINX_RollbackUpdateTransaction(uint _pChannelConnectionId);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ClearServerTable")]
    public static extern uint   LINX_ClearServerTable(uint _pChannelConnectionId, LINX_SERVER_TABLE _ServerTable_E);

    /// <summary>
    /// The polling counterpart to the event callback. It takes a timeout and a polling period,
    /// fills an event and its parameters by ref, and reports a remaining count.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetEvent")]
    public static extern uint   LINX_GetEvent(uint _pChannelConnectionId, uint _TimeOut_U32, uint _PollingPeriod_U32, ref LINX_EVENT _pLinxEvent_X, ref LINX_EVENT_PARAM _pLinxEventParam_X, ref uint _pNbEventRemaining_U32);
    
    /// <summary>
    /// The logical channel id returned here is the first argument of LINX_CloseLogicalChannel,
    /// LINX_GetLogicalChannelState, LINX_PreloadClip, LINX_ManageLogicalChannel and
    /// LINX_PreloadPlaylist.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_OpenLogicalChannel")]
    public static extern uint   LINX_OpenLogicalChannel(uint _pChannelConnectionId, LINX_LOGICAL_CHANNEL _LogicalChannel_E, LINX_CHANNEL_OPENMODE _OpenMode_E, ref uint _ppAvChannelConnectionId);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_CloseLogicalChannel")]
    public static extern uint   LINX_CloseLogicalChannel(uint _pAvChannelConnectionId);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetLogicalChannelState")]
    public static extern uint   LINX_GetLogicalChannelState(uint _pAvChannelConnectionId, ref LINX_LOGICALCHANNEL_STATE _pLogicalChannelState_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_PreloadClip")]
    public static extern uint   LINX_PreloadClip(uint _pAvChannelConnectionId, ref LINX_ID _pClipIdSrc_X, ref LINX_TIMECODE _pTcInSrc_X, ref LINX_TIMECODE _pTcOutSrc_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ManageLogicalChannel")]
    public static extern uint   LINX_ManageLogicalChannel(uint _pAvChannelConnectionId, LINX_CHANNEL_CONTROL_OP _ChannelControlOp_E, ref LINX_CHANNEL_CONTROL_PARAM _pChannelControlParam_X);

    /// <summary>
    /// Two command bytes plus a pinned data buffer go out, and a result count by ref plus a pinned
    /// result buffer come back. The uint argument is passed through unchanged.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_MakeSpipTransaction")]
    public static extern uint   LINX_MakeSpipTransaction(uint _pSpipConnectionId, byte _Cmd1_U8, byte _Cmd2_U8, uint _NbData_U32, byte[] _pData_U8, uint _pCallbackArg, ref uint _pNbResultData_U32, byte[] _pResultData_U8);
    
    /// <summary>
    /// The playlist channel id returned here is the first argument of LINX_ManagePlaylistElement,
    /// LINX_AccessTagArray and LINX_ClosePlaylist.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_OpenPlaylist")]
    public static extern uint   LINX_OpenPlaylist(uint _pChannelConnectionId, ref LINX_ID _pPlaylistId_X, ref LINX_PLAYLISTOPENPARAM _pOpenParam_X, ref uint _ppPlaylistChannelId);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ManagePlaylistElement")]
    public static extern uint   LINX_ManagePlaylistElement(uint _pPlaylistChannelId, LINX_PLAYLISTELEMENTOP _PlaylistElementOp_E, ref LINX_PLAYLISTELEMENTOPPARAM _pPlaylistOpParam_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_PreloadPlaylist")]
    public static extern uint   LINX_PreloadPlaylist(uint pLogicalChannelConnectionId, ref LINX_PLAYLISTPRELOADPARAM _pPreloadParam_X);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ClosePlaylist")]
    public static extern uint   LINX_ClosePlaylist(uint _pPlaylistChannelId);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_AccessTagArray")]
    public static extern uint   LINX_AccessTagArray(uint _pPlaylistChannelId, LINX_TAGARRAYOP _TagArrayOp_E, ref LINX_TAG _pTag_X, ref uint _pVal_U32);
    
    /// <summary>
    /// The LINX_SetTag and LINX_GetTag pairs take no channel id. LINX_AccessTagArray is the call
    /// that pairs a LINX_TAG with a playlist channel.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetTagGPI")]
    public static extern uint   LINX_SetTagGPI(ref LINX_TIMECODE _pTc_X, byte _Nb_U8, LINX_GPI_TYPE _Type_E, ref LINX_TAG _pTag_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetTagGPI")]
    public static extern uint   LINX_GetTagGPI(ref LINX_TAG _pTag_X, ref LINX_TIMECODE _pTc_X, ref byte _pNb_U8, ref LINX_GPI_TYPE _pType_E);
    
    /// <summary>
    /// The output map is a blittable array of 4-byte enum values passed with an explicit element
    /// count. The get form returns its count by ref.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetTagAudioSwap")]
    public static extern uint   LINX_SetTagAudioSwap(ref LINX_TIMECODE _pTc_X, LINX_AUDIO_CHANNEL[] _pAudioOutputMap_E, uint _MapSize_U32, ushort _Duration_U16, ref LINX_TAG _pTag_X);
   
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetTagAudioSwap")]
    public static extern uint   LINX_GetTagAudioSwap(ref LINX_TAG _pTag_X, ref LINX_TIMECODE _pTc_X, LINX_AUDIO_CHANNEL[] _pAudioOutputMap_E, ref uint _pMapSize_U32, ref ushort _pDuration_U16);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetTagHide")]
    public static extern uint   LINX_SetTagHide(ref LINX_TIMECODE _pTc_X, bool _Hide_B, ref LINX_TAG _pTag_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetTagHide")]
    public static extern uint   LINX_GetTagHide(ref LINX_TAG _pTag_X, ref LINX_TIMECODE _pTc_X, ref bool _pHide_B);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetTagMute")]
    public static extern uint   LINX_SetTagMute(ref LINX_TIMECODE _pTc_X, bool _Mute_B, ref LINX_TAG _pTag_X);
    
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetTagMute")]
    public static extern uint   LINX_GetTagMute(ref LINX_TAG _pTag_X, ref LINX_TIMECODE _pTc_X, ref bool _pMute_B);
    
    /// <summary>
    /// The gain array is a pinned array of 16-bit values with an explicit element count. The get
    /// form passes the count by ref.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetTagAudioInputGain")]
    public static extern uint   LINX_SetTagAudioInputGain(ref LINX_TIMECODE _pTc_X, short[] _pGainArray_S16, uint _ArrayElemCnt_U32, ref LINX_TAG _pTag_X);
   
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetTagAudioInputGain")]
    public static extern uint   LINX_GetTagAudioInputGain(ref LINX_TAG _pTag_X, ref LINX_TIMECODE _pTc_X, short[] _pGainArray_S16, ref uint _pArrayElemCnt_U32);
    
    /// <summary>
    /// The trigger id is a byte array passed with its size. The get form returns the size and type
    /// byte by ref.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_SetTagTrigger")]
    public static extern uint   LINX_SetTagTrigger(ref LINX_TIMECODE _pTc_X, byte[] _pId_U8, uint _IdSize_U32, byte _Type_U8, ref LINX_TAG _pTag_X);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetTagTrigger")]
    public static extern uint   LINX_GetTagTrigger(ref LINX_TAG _pTag_X, ref LINX_TIMECODE _pTc_X, byte[] _pId_U8, ref uint _pIdSize_U32, ref byte _pType_U8);

    //-------------- IP VIDEO API ------------------
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_UDPSTREAM_IpConnect")]
    public static extern uint   LINX_UDPSTREAM_IpConnect(IPINTERFACE_TYPE _InterfaceType_E, LINX_UDPSTREAM_CHANNEL _Player_E, uint _HeartbeatTimeout_U32, uint _Mode_U32, uint _RefreshPeriod_U32, ref LINX_IPADDRESS _pTargetIp_X, ref uint _ppConnectionId);

    /// <summary>
    /// Ends a stream connection opened through LINX_UDPSTREAM_IpConnect. The heartbeat call below
    /// takes the same id.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_UDPSTREAM_IpDisconnect")]
    public static extern uint   LINX_UDPSTREAM_IpDisconnect(uint _pConnectionId);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_UDPSTREAM_Heartbeat")]
    public static extern uint   LINX_UDPSTREAM_Heartbeat(uint _pConnectionId);

    /// <summary>
    /// Get, decode and blit all share one LINX_UDPSTREAM_AVDATA passed by ref. The caller owns that
    /// instance and the managed arrays inside it.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_UDPSTREAM_GetData")]
    public static extern uint   LINX_UDPSTREAM_GetData(uint _pConnectionId, ref LINX_UDPSTREAM_AVDATA _pAvData_X);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_UDPSTREAM_DecodeData")]
    public static extern uint   LINX_UDPSTREAM_DecodeData(uint _pConnectionId, LINX_UDPSTREAM_FORMAT _Format_E, ref LINX_UDPSTREAM_AVDATA _pAvData_X);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_UDPSTREAM_BlitData")]
    public static extern uint   LINX_UDPSTREAM_BlitData(uint _pConnectionId, ref LINX_UDPSTREAM_AVDATA _pAvData_X);

    //-------------- XTACCESS API ------------------
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_GetServerHandle")]
    public static extern uint   LINX_ARCHIVE_GetServerHandle(ref LINX_IPADDRESS _pIPAddress1_X, ref LINX_IPADDRESS _pIPAddress2_X, string _pUser_c, string _pPassword_c);

    /// <summary>
    /// Archive handles are uint and strings marshal as ANSI. LINX_ARCHIVE_ReleaseHandle is the
    /// release call for server and job-folder handles and returns a 4-byte BOOL.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_GetJobFolderHandle")]
    public static extern uint   LINX_ARCHIVE_GetJobFolderHandle(string _pFolderPath_c);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_ReleaseHandle")]
    public static extern bool   LINX_ARCHIVE_ReleaseHandle(uint _Handle_H);

    /// <summary>
    /// Each job call returns a job handle through _pJob_H and takes a callback with two uint
    /// values. LINX_ARCHIVE_GetJobResult reads the result and progress for a job handle, and
    /// LINX_ARCHIVE_CancelJob takes one to cancel.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_BackupClip")]
    public static extern uint   LINX_ARCHIVE_BackupClip(uint _JobFolder_H, uint _Server_H, ref LINX_ID _pClipId_X, string _pDstFile_c, ref uint _pJob_H, LINX_ARCHIVE_CALLBACK _Callback_pfn, uint _pCallbackData1, uint _pCallbackData2);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_BackupClip_Short")]
    public static extern uint   LINX_ARCHIVE_BackupClip_Short(uint _JobFolder_H, uint _Server_H, ref LINX_ID _pClipId_X, string _pDstFile_c, ref LINX_TIMECODE _pTcIn_X, ref LINX_TIMECODE _pTcOut_X, ref uint _pJob_H, LINX_ARCHIVE_CALLBACK _Callback_pfn, uint _pCallbackData1, uint _pCallbackData2);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_BackupTrain")]
    public static extern uint   LINX_ARCHIVE_BackupTrain(uint _JobFolder_H, uint _Server_H, ref LINX_ID _pClipId_X, string _pDstFile_c, ref LINX_TIMECODE _pTcIn_X, ref LINX_TIMECODE _pTcOut_X, ref uint _pJob_H, LINX_ARCHIVE_CALLBACK _Callback_pfn, uint _pCallbackData1, uint _pCallbackData2);

    /// <summary>
    /// Takes an existing job handle and new in and out timecodes, and returns a new job handle
    /// through _pJob_H.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_UpdateBackupTrain")]
    public static extern uint   LINX_ARCHIVE_UpdateBackupTrain(uint _JobToBeUpdated_H, ref LINX_TIMECODE _pTcIn_X, ref LINX_TIMECODE _pTcOut_X, ref uint _pJob_H, LINX_ARCHIVE_CALLBACK _Callback_pfn, uint _pCallbackData1, uint _pCallbackData2);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_RestoreClip")]
    public static extern uint   LINX_ARCHIVE_RestoreClip(uint _JobFolder_H, uint _Server_H, string _pSrcFile_c, ref LINX_ID _pClipId_X, ref uint _pJob_H, LINX_ARCHIVE_CALLBACK _Callback_pfn, uint _pCallbackData1, uint _pCallbackData2);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_CopyClip")]
    public static extern uint   LINX_ARCHIVE_CopyClip(uint _JobFolder_H, uint _Server_H, string _pSrcFile_c, ref LINX_ID _pClipId_X, ref uint _pJob_H, LINX_ARCHIVE_CALLBACK _Callback_pfn, uint _pCallbackData1, uint _pCallbackData2);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_CopyClipServerToServer")]
    public static extern uint   LINX_ARCHIVE_CopyClipServerToServer(uint _JobFolder_H, uint _SourceServer_H, ref LINX_ID _pSourceClipId_X, uint _DestinationServer_H, ref LINX_ID _pDestinationClipId_X, ref uint _pJob_H, LINX_ARCHIVE_CALLBACK _Callback_pfn, uint _pCallbackData1, uint _pCallbackData2);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_GrabField")]
    public static extern uint   LINX_ARCHIVE_GrabField(uint _JobFolder_H, uint _Server_H, ref LINX_ID _pClipId_X, ref LINX_TIMECODE _pTc_X, string _pDstFile_c, ref uint _pJob_H, LINX_ARCHIVE_CALLBACK _Callback_pfn, uint _pCallbackData1, uint _pCallbackData2);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_CancelJob")]
    public static extern uint   LINX_ARCHIVE_CancelJob(uint _JobToBeCancelled_H, ref uint _pJob_H, LINX_ARCHIVE_CALLBACK _Callback_pfn, uint _pCallbackData1, uint _pCallbackData2);

    /// <summary>
    /// Destination format, metadata flags, database settings and page are set per job-folder handle
    /// through these calls.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_SetDstFileParams")]
    public static extern uint   LINX_ARCHIVE_SetDstFileParams(uint _JobFolder_H, LINX_ARCHIVE_FILE_FORMAT _Format_E, bool _GenerateXMLMetadata_B, bool _GenerateFCPMetadata_B);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_SetDBParams")]
    public static extern uint   LINX_ARCHIVE_SetDBParams(uint _JobFolder_H, string _pNameDSN_c, string _pUserDSN_c, string _pPasswordDSN_c);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_SetDstClipParams")]
    public static extern uint   LINX_ARCHIVE_SetDstClipParams(uint _JobFolder_H, uint _Page_U32);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_GetJobResult")]
    public static extern uint   LINX_ARCHIVE_GetJobResult(uint _Job_H, ref uint _pJobResult_U32, ref uint _pProgress_U32);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_GetJobFolderStatus")]
    public static extern uint   LINX_ARCHIVE_GetJobFolderStatus(uint _JobFolder_H, ref LINX_ARCHIVE_JOBFOLDER_STATUS _pStatus_E);

    [DllImport("LinxApi.Dll", EntryPoint = "LINX_ARCHIVE_SetLogFile")]
    public static extern uint   LINX_ARCHIVE_SetLogFile(string _pFile_c);

    /// <summary>
    /// Private native form that returns a pointer into the library's own text.
    /// </summary>
    [DllImport("LinxApi.Dll", EntryPoint = "LINX_GetResCodeString")]
    static extern IntPtr        LINX_GetResCodeStringPointer(uint _ResCode_U32);

    /// <summary>
    /// The text belongs to the native library, so it is copied and never freed here.
    /// </summary>
    public static string        LINX_GetResCodeString(uint _ResCode_U32)
    {
      // PtrToStringAnsi returns null when given a null pointer, so callers may receive null
      // instead of text.
      return (Marshal.PtrToStringAnsi(LINX_GetResCodeStringPointer(_ResCode_U32)));
    }

    /// <summary>
    /// Nothing to set up, since the class declares no instance fields.
    /// </summary>
    public LinxCsApi()
    {
    }

    /// <summary>
    /// Connections, channels, playlists and archive handles are not tied to an instance. Finalising
    /// one therefore releases nothing, and those ids are freed only through their own close,
    /// disconnect and release calls.
    /// </summary>
    ~LinxCsApi()
    {
      Delete();
    }

    /// <summary>
    /// Has no body, so any number of calls leave all state unchanged.
    /// </summary>
    public void Delete()
    {
    }

  }

}
