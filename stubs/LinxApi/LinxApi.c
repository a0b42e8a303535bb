/*
 * Stand-in for the native device library LinxApi.Dll, which can't be had here: no device is
 * reached. It exports only the functions that the project's own code calls, and computes its
 * answers from what it is given: text forms from the structures passed in, table parameters kept
 * per connection and parameter, configuration and server lists from a small table of its own, and
 * connection ids handed out by LINX_IpConnect. Result codes are the BOFERR_* values of
 * LinXCsApi.cs. Layouts match the managed ones (Pack = 1); a C# bool argument is a 32-bit int.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <pthread.h>

#define BOFERR_NO_ERROR              0u
#define BOFERR_INVALID_HANDLE_VALUE  0xC0090001u
#define BOFERR_NOT_ENOUGH_RESOURCE   0xC0090002u
#define BOFERR_INVALID_PARAM         0xC0090101u
#define BOFERR_BUFFER_TOO_SMALL      0xC0090103u
#define BOFERR_NOT_FOUND             0xC0090109u
#define BOFERR_BAD_TYPE              0xC009011Fu

#pragma pack(push, 1)
typedef struct { uint32_t IdType_E; uint32_t IdSize_U32; uint8_t pId_U8[64]; uint32_t NumMachine_U32; } LINX_ID;
typedef struct {
  uint32_t TimecodeStandard_E; uint32_t TimecodeType_E;
  uint8_t Day_U8; uint8_t Month_U8; uint16_t Year_U16;
  uint8_t Hour_U8; uint8_t Minute_U8; uint8_t Second_U8; uint8_t Frame_U8; uint8_t Parity_U8;
  uint64_t UserArg_U64;
} LINX_TIMECODE;
typedef struct { uint8_t pIpAddress_U8[4]; uint16_t IpPort_U16; } LINX_IPADDRESS;
typedef struct {
  uint32_t ConfigId_U32; char pConfigName_c[32]; uint32_t CodecType_U32; uint32_t BitRate_U32;
  uint32_t NbIns_U32; uint32_t NbOuts_U32; uint32_t NbMonosPerChannel_U32; uint32_t VideoStandard_U32;
  uint32_t AudioMode_U32;
} LINX_SERVERCONFIGINFO;
typedef struct {
  uint32_t Version_U32; char pName_c[32]; LINX_IPADDRESS pIpAddress_X[3];
  uint32_t MulticamVersion_U32; uint32_t uCodeVersion_U32; uint32_t SerialNumber_U32; uint32_t NumUser_U32;
  uint32_t NumMachineLocal_U32; uint32_t TypeMachine_U32; uint32_t TypeSdti_U32; uint32_t VideoStandard_U32;
  uint32_t AudioMode_U32; uint32_t CodecType_U32; uint32_t pSpare_U32[16];
} LINX_SERVERINFO;
#pragma pack(pop)

_Static_assert(sizeof(LINX_ID) == 76, "LINX_ID");
_Static_assert(sizeof(LINX_TIMECODE) == 25, "LINX_TIMECODE");
_Static_assert(sizeof(LINX_IPADDRESS) == 6, "LINX_IPADDRESS");
_Static_assert(sizeof(LINX_SERVERCONFIGINFO) == 64, "LINX_SERVERCONFIGINFO");
_Static_assert(sizeof(LINX_SERVERINFO) == 158, "LINX_SERVERINFO");

enum { PARAM_U32, PARAM_STRING, PARAM_TIMECODE, PARAM_CLIPID };

typedef struct {
  uint32_t Connection_U32; uint32_t Table_U32; uint32_t Param_U32; uint32_t Type_U32; uint32_t WideChar_U32;
  uint32_t Value_U32; char *pValue_c; LINX_TIMECODE Timecode_X; LINX_ID ClipId_X;
} PARAM_ENTRY;

#define MAX_CONNECTION 64
#define MAX_PARAM 256

static pthread_mutex_t S_Lock = PTHREAD_MUTEX_INITIALIZER;
static uint32_t S_NextConnectionId_U32 = 1;
static uint32_t S_pConnection_U32[MAX_CONNECTION];
static PARAM_ENTRY S_pParam_X[MAX_PARAM];
static uint32_t S_NbParam_U32;

static const LINX_SERVERCONFIGINFO S_pConfig_X[] = {
  { 1, "1080i 50 DNxHD 145", 3, 145, 4, 2, 8, 0, 1 },
  { 2, "1080i 59.94 AVC-Intra 100", 5, 100, 6, 0, 8, 1, 1 },
  { 3, "720p 50 XDCAM HD 50", 7, 50, 2, 4, 4, 0, 0 },
};

static const LINX_SERVERINFO S_pServer_X[] = {
  { 1, "XT-Studio-A", { { { 127, 0, 0, 11 }, 0 }, { { 127, 0, 1, 11 }, 0 }, { { 127, 0, 2, 11 }, 0 } },
    12, 3, 1001, 1, 1, 2, 0, 0, 1, 3, { 0 } },
  { 1, "XT-Studio-B", { { { 127, 0, 0, 12 }, 0 }, { { 127, 0, 1, 12 }, 0 }, { { 127, 0, 2, 12 }, 0 } },
    12, 3, 1002, 1, 2, 2, 0, 1, 1, 5, { 0 } },
};

#define COUNT_OF(a) ((uint32_t)(sizeof(a) / sizeof((a)[0])))

/* Writes the text into the caller's buffer of *_pNbMaxChar_U32 characters, terminator included. */
static uint32_t PutString(const char *_pText_c, uint32_t *_pNbMaxChar_U32, char *_pString_c)
{
  size_t l_Len;

  if ((_pNbMaxChar_U32 == NULL) || (_pString_c == NULL) || (*_pNbMaxChar_U32 == 0))
    return BOFERR_INVALID_PARAM;
  l_Len = strlen(_pText_c);
  if (l_Len >= *_pNbMaxChar_U32)
    return BOFERR_BUFFER_TOO_SMALL;
  memcpy(_pString_c, _pText_c, l_Len + 1);
  return BOFERR_NO_ERROR;
}

static void IdText(const LINX_ID *_pId_X, char *_pText_c, size_t _Size)
{
  static const char *S_pType_c[] = { "UMID", "LSM", "VAR" };
  uint32_t l_Size_U32 = _pId_X->IdSize_U32 > 64 ? 64 : _pId_X->IdSize_U32;
  size_t l_Pos = (size_t)snprintf(_pText_c, _Size, "%s:", _pId_X->IdType_E < 3 ? S_pType_c[_pId_X->IdType_E] : "?");
  uint32_t i;

  for (i = 0; (i < l_Size_U32) && (l_Pos + 3 < _Size); i++)
  {
    if (_pId_X->IdType_E == 0)
      l_Pos += (size_t)snprintf(_pText_c + l_Pos, _Size - l_Pos, "%02X", _pId_X->pId_U8[i]);
    else
      _pText_c[l_Pos++] = (char)_pId_X->pId_U8[i];
  }
  _pText_c[l_Pos] = 0;
  snprintf(_pText_c + l_Pos, _Size - l_Pos, "/%u", _pId_X->NumMachine_U32);
}

static void TimecodeText(const LINX_TIMECODE *_pTc_X, int _ShowDate_B, int _ShowStandard_B, int _ShowUserArgInfo_B, char *_pText_c, size_t _Size)
{
  static const char *S_pStandard_c[] = { "PAL", "NTSC", "NTSC-DF" };
  size_t l_Pos = 0;

  if (_ShowDate_B)
    l_Pos += (size_t)snprintf(_pText_c, _Size, "%02u/%02u/%04u ", _pTc_X->Day_U8, _pTc_X->Month_U8, _pTc_X->Year_U16);
  l_Pos += (size_t)snprintf(_pText_c + l_Pos, _Size - l_Pos, "%02u:%02u:%02u%c%02u", _pTc_X->Hour_U8, _pTc_X->Minute_U8,
                            _pTc_X->Second_U8, _pTc_X->TimecodeStandard_E == 2 ? ';' : ':', _pTc_X->Frame_U8);
  if (_ShowStandard_B)
    l_Pos += (size_t)snprintf(_pText_c + l_Pos, _Size - l_Pos, " %s",
                              _pTc_X->TimecodeStandard_E < 3 ? S_pStandard_c[_pTc_X->TimecodeStandard_E] : "?");
  if (_ShowUserArgInfo_B)
    snprintf(_pText_c + l_Pos, _Size - l_Pos, " [%llu]", (unsigned long long)_pTc_X->UserArg_U64);
}

static int IsOpen(uint32_t _ConnectionId_U32)
{
  uint32_t i;

  for (i = 0; i < MAX_CONNECTION; i++)
  {
    if ((_ConnectionId_U32 != 0) && (S_pConnection_U32[i] == _ConnectionId_U32))
      return 1;
  }
  return 0;
}

/* Finds the entry of a parameter; with _Create_B, makes one when it is missing. */
static PARAM_ENTRY *FindParam(uint32_t _Connection_U32, uint32_t _Table_U32, uint32_t _Param_U32, int _Create_B)
{
  uint32_t i;

  for (i = 0; i < S_NbParam_U32; i++)
  {
    PARAM_ENTRY *p = &S_pParam_X[i];
    if ((p->Connection_U32 == _Connection_U32) && (p->Table_U32 == _Table_U32) && (p->Param_U32 == _Param_U32))
      return p;
  }
  if ((!_Create_B) || (S_NbParam_U32 == MAX_PARAM))
    return NULL;
  S_pParam_X[S_NbParam_U32].Connection_U32 = _Connection_U32;
  S_pParam_X[S_NbParam_U32].Table_U32 = _Table_U32;
  S_pParam_X[S_NbParam_U32].Param_U32 = _Param_U32;
  return &S_pParam_X[S_NbParam_U32++];
}

/* Common path of the four table accessors: on a set the value is stored, on a get it is copied
 * back; in both cases its text form goes to _pToString_c. */
static uint32_t AccessParam(uint32_t _Connection_U32, int _SetValue_B, uint32_t _Table_U32, uint32_t _Param_U32,
                            uint32_t _Type_U32, PARAM_ENTRY *_pValue_X, uint32_t *_pNbMaxChar_U32, char *_pToString_c)
{
  char l_pText_c[4096];
  PARAM_ENTRY *p;
  uint32_t l_Rts_U32 = BOFERR_NO_ERROR;

  pthread_mutex_lock(&S_Lock);
  p = FindParam(_Connection_U32, _Table_U32, _Param_U32, _SetValue_B);
  if (p == NULL)
    l_Rts_U32 = _SetValue_B ? BOFERR_NOT_ENOUGH_RESOURCE : BOFERR_NOT_FOUND;
  else if (_SetValue_B)
  {
    char *l_pOld_c = p->pValue_c;
    p->Type_U32 = _Type_U32;
    p->WideChar_U32 = _pValue_X->WideChar_U32;
    p->Value_U32 = _pValue_X->Value_U32;
    p->pValue_c = (_Type_U32 == PARAM_STRING) ? strdup(_pValue_X->pValue_c ? _pValue_X->pValue_c : "") : NULL;
    p->Timecode_X = _pValue_X->Timecode_X;
    p->ClipId_X = _pValue_X->ClipId_X;
    free(l_pOld_c);
  }
  else if (p->Type_U32 != _Type_U32)
    l_Rts_U32 = BOFERR_BAD_TYPE;
  if (l_Rts_U32 == BOFERR_NO_ERROR)
  {
    switch (_Type_U32)
    {
      case PARAM_U32:      snprintf(l_pText_c, sizeof(l_pText_c), "%u", p->Value_U32); break;
      case PARAM_STRING:   snprintf(l_pText_c, sizeof(l_pText_c), "%s", p->pValue_c); break;
      case PARAM_TIMECODE: TimecodeText(&p->Timecode_X, 0, 0, 0, l_pText_c, sizeof(l_pText_c)); break;
      default:             IdText(&p->ClipId_X, l_pText_c, sizeof(l_pText_c)); break;
    }
    if (!_SetValue_B)
    {
      _pValue_X->WideChar_U32 = p->WideChar_U32;
      _pValue_X->Value_U32 = p->Value_U32;
      _pValue_X->Timecode_X = p->Timecode_X;
      _pValue_X->ClipId_X = p->ClipId_X;
      if (_Type_U32 == PARAM_STRING)
        l_Rts_U32 = PutString(p->pValue_c, _pNbMaxChar_U32, _pValue_X->pValue_c);
    }
    if (l_Rts_U32 == BOFERR_NO_ERROR)
      l_Rts_U32 = PutString(l_pText_c, _pNbMaxChar_U32, _pToString_c);
  }
  pthread_mutex_unlock(&S_Lock);
  return l_Rts_U32;
}

uint32_t LINX_IdToString(LINX_ID *_pId_X, uint32_t *_pNbMaxChar_U32, char *_pString_c)
{
  char l_pText_c[256];

  if (_pId_X == NULL)
    return BOFERR_INVALID_PARAM;
  IdText(_pId_X, l_pText_c, sizeof(l_pText_c));
  return PutString(l_pText_c, _pNbMaxChar_U32, _pString_c);
}

uint32_t LINX_IpAdressToString(LINX_IPADDRESS *_pIpAddress_X, uint32_t *_pNbMaxChar_U32, char *_pString_c)
{
  char l_pText_c[32];

  if (_pIpAddress_X == NULL)
    return BOFERR_INVALID_PARAM;
  snprintf(l_pText_c, sizeof(l_pText_c), "%u.%u.%u.%u:%u", _pIpAddress_X->pIpAddress_U8[0], _pIpAddress_X->pIpAddress_U8[1],
           _pIpAddress_X->pIpAddress_U8[2], _pIpAddress_X->pIpAddress_U8[3], _pIpAddress_X->IpPort_U16);
  return PutString(l_pText_c, _pNbMaxChar_U32, _pString_c);
}

uint32_t LINX_TimecodeToString(LINX_TIMECODE *_pTimecodeIn_X, int32_t _ShowDate_B, int32_t _ShowStandard_B, int32_t _ShowUserArgInfo_B,
                               uint32_t *_pNbMaxChar_U32, char *_pString_c)
{
  char l_pText_c[128];

  if (_pTimecodeIn_X == NULL)
    return BOFERR_INVALID_PARAM;
  TimecodeText(_pTimecodeIn_X, _ShowDate_B, _ShowStandard_B, _ShowUserArgInfo_B, l_pText_c, sizeof(l_pText_c));
  return PutString(l_pText_c, _pNbMaxChar_U32, _pString_c);
}

uint32_t LINX_AccessTableIntegerParam(uint32_t _pChannelConnectionId, int32_t _SetValue_B, uint32_t _ParamTableId_E, uint32_t _ParamId_E,
                                      uint32_t *_pValue_U32, uint32_t *_pNbMaxChar_U32, char *_pToString_c)
{
  PARAM_ENTRY l_Value_X;
  uint32_t l_Rts_U32;

  if (_pValue_U32 == NULL)
    return BOFERR_INVALID_PARAM;
  memset(&l_Value_X, 0, sizeof(l_Value_X));
  l_Value_X.Value_U32 = *_pValue_U32;
  l_Rts_U32 = AccessParam(_pChannelConnectionId, _SetValue_B, _ParamTableId_E, _ParamId_E, PARAM_U32, &l_Value_X, _pNbMaxChar_U32, _pToString_c);
  *_pValue_U32 = l_Value_X.Value_U32;
  return l_Rts_U32;
}

uint32_t LINX_AccessTableStringParam(uint32_t _pChannelConnectionId, int32_t _SetValue_B, uint32_t _ParamTableId_E, uint32_t _ParamId_E,
                                     uint32_t *_pWideCharFlag_U32, char *_pValue_c, uint32_t *_pNbMaxChar_U32, char *_pToString_c)
{
  PARAM_ENTRY l_Value_X;
  uint32_t l_Rts_U32;

  if ((_pWideCharFlag_U32 == NULL) || (_pValue_c == NULL))
    return BOFERR_INVALID_PARAM;
  memset(&l_Value_X, 0, sizeof(l_Value_X));
  l_Value_X.WideChar_U32 = *_pWideCharFlag_U32;
  l_Value_X.pValue_c = _pValue_c;
  l_Rts_U32 = AccessParam(_pChannelConnectionId, _SetValue_B, _ParamTableId_E, _ParamId_E, PARAM_STRING, &l_Value_X, _pNbMaxChar_U32, _pToString_c);
  *_pWideCharFlag_U32 = l_Value_X.WideChar_U32;
  return l_Rts_U32;
}

uint32_t LINX_AccessTableTimeCodeParam(uint32_t _pChannelConnectionId, int32_t _SetValue_B, uint32_t _ParamTableId_E, uint32_t _ParamId_E,
                                       LINX_TIMECODE *_pValue_X, uint32_t *_pNbMaxChar_U32, char *_pToString_c)
{
  PARAM_ENTRY l_Value_X;
  uint32_t l_Rts_U32;

  if (_pValue_X == NULL)
    return BOFERR_INVALID_PARAM;
  memset(&l_Value_X, 0, sizeof(l_Value_X));
  l_Value_X.Timecode_X = *_pValue_X;
  l_Rts_U32 = AccessParam(_pChannelConnectionId, _SetValue_B, _ParamTableId_E, _ParamId_E, PARAM_TIMECODE, &l_Value_X, _pNbMaxChar_U32, _pToString_c);
  *_pValue_X = l_Value_X.Timecode_X;
  return l_Rts_U32;
}

uint32_t LINX_AccessTableClipIdParam(uint32_t _pChannelConnectionId, int32_t _SetValue_B, uint32_t _ParamTableId_E, uint32_t _ParamId_E,
                                     uint32_t *_pWideCharFlag_U32, LINX_ID *_pValue_X, uint32_t *_pNbMaxChar_U32, char *_pToString_c)
{
  PARAM_ENTRY l_Value_X;
  uint32_t l_Rts_U32;

  if ((_pWideCharFlag_U32 == NULL) || (_pValue_X == NULL))
    return BOFERR_INVALID_PARAM;
  memset(&l_Value_X, 0, sizeof(l_Value_X));
  l_Value_X.WideChar_U32 = *_pWideCharFlag_U32;
  l_Value_X.ClipId_X = *_pValue_X;
  l_Rts_U32 = AccessParam(_pChannelConnectionId, _SetValue_B, _ParamTableId_E, _ParamId_E, PARAM_CLIPID, &l_Value_X, _pNbMaxChar_U32, _pToString_c);
  *_pWideCharFlag_U32 = l_Value_X.WideChar_U32;
  *_pValue_X = l_Value_X.ClipId_X;
  return l_Rts_U32;
}

uint32_t LINX_GetListOfConfig(uint32_t _pChannelConnectionId, uint32_t *_pNbValidConfig_U32, LINX_SERVERCONFIGINFO *_pListOfConfig_X)
{
  uint32_t l_Rts_U32 = BOFERR_NO_ERROR;

  if (_pNbValidConfig_U32 == NULL)
    return BOFERR_INVALID_PARAM;
  pthread_mutex_lock(&S_Lock);
  if (!IsOpen(_pChannelConnectionId))
    l_Rts_U32 = BOFERR_INVALID_HANDLE_VALUE;
  pthread_mutex_unlock(&S_Lock);
  if (l_Rts_U32 == BOFERR_NO_ERROR)
  {
    if (*_pNbValidConfig_U32 > COUNT_OF(S_pConfig_X))
      *_pNbValidConfig_U32 = COUNT_OF(S_pConfig_X);
    memcpy(_pListOfConfig_X, S_pConfig_X, *_pNbValidConfig_U32 * sizeof(LINX_SERVERCONFIGINFO));
  }
  return l_Rts_U32;
}

uint32_t LINX_DiscoverServer(uint32_t *_pNbXtDetected_U32, LINX_SERVERINFO *_pListOfXt_X)
{
  if (_pNbXtDetected_U32 == NULL)
    return BOFERR_INVALID_PARAM;
  if (*_pNbXtDetected_U32 > COUNT_OF(S_pServer_X))
    *_pNbXtDetected_U32 = COUNT_OF(S_pServer_X);
  memcpy(_pListOfXt_X, S_pServer_X, *_pNbXtDetected_U32 * sizeof(LINX_SERVERINFO));
  return BOFERR_NO_ERROR;
}

uint32_t LINX_IpConnect(LINX_IPADDRESS *_pTargetIp_X, uint32_t *_ppConnectionId)
{
  uint32_t l_Rts_U32 = BOFERR_NOT_ENOUGH_RESOURCE;
  uint32_t i;

  if ((_pTargetIp_X == NULL) || (_ppConnectionId == NULL))
    return BOFERR_INVALID_PARAM;
  pthread_mutex_lock(&S_Lock);
  for (i = 0; i < MAX_CONNECTION; i++)
  {
    if (S_pConnection_U32[i] == 0)
    {
      /* Ids are never reused, so a closed connection stays unknown. */
      S_pConnection_U32[i] = S_NextConnectionId_U32++;
      *_ppConnectionId = S_pConnection_U32[i];
      l_Rts_U32 = BOFERR_NO_ERROR;
      break;
    }
  }
  pthread_mutex_unlock(&S_Lock);
  return l_Rts_U32;
}

uint32_t LINX_IpDisconnect(uint32_t _pConnectionId)
{
  uint32_t l_Rts_U32 = BOFERR_INVALID_HANDLE_VALUE;
  uint32_t i;

  pthread_mutex_lock(&S_Lock);
  for (i = 0; i < MAX_CONNECTION; i++)
  {
    if ((_pConnectionId != 0) && (S_pConnection_U32[i] == _pConnectionId))
    {
      S_pConnection_U32[i] = 0;
      l_Rts_U32 = BOFERR_NO_ERROR;
    }
  }
  pthread_mutex_unlock(&S_Lock);
  return l_Rts_U32;
}

uint32_t LINX_KeepAlive(uint32_t _ppConnectionId)
{
  uint32_t l_Rts_U32;

  pthread_mutex_lock(&S_Lock);
  l_Rts_U32 = IsOpen(_ppConnectionId) ? BOFERR_NO_ERROR : BOFERR_INVALID_HANDLE_VALUE;
  pthread_mutex_unlock(&S_Lock);
  return l_Rts_U32;
}

/* Static text for the result codes that this stand-in returns; the caller must not free it. */
const char *LINX_GetResCodeString(uint32_t _ResCode_U32)
{
  switch (_ResCode_U32)
  {
    case BOFERR_NO_ERROR:             return "BOFERR_NO_ERROR";
    case BOFERR_INVALID_HANDLE_VALUE: return "BOFERR_INVALID_HANDLE_VALUE";
    case BOFERR_NOT_ENOUGH_RESOURCE:  return "BOFERR_NOT_ENOUGH_RESOURCE";
    case BOFERR_INVALID_PARAM:        return "BOFERR_INVALID_PARAM";
    case BOFERR_BUFFER_TOO_SMALL:     return "BOFERR_BUFFER_TOO_SMALL";
    case BOFERR_NOT_FOUND:            return "BOFERR_NOT_FOUND";
    case BOFERR_BAD_TYPE:             return "BOFERR_BAD_TYPE";
    default:                          return "Unknown result code";
  }
}
