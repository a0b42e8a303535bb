using System.Runtime.InteropServices;
using System.Text;
using Xunit;
using Linx = LinxCsApi.LinxCsApi;

namespace Tests
{
    public class LinxCsApiTests
    {
        /// <summary>
        /// Builds a VAR-type id: the ASCII bytes of the text go into the start of pId_U8, and
        /// IdSize_U32 holds their count, which equals the string length because ASCII uses one byte
        /// per character. The text must fit into the pId_U8 array made by the (0) constructor, or
        /// CopyTo throws.
        /// </summary>
        private static Linx.LINX_ID VarId(string _Id_c, uint _NumMachine_U32)
        {
            var l_Id_X = new Linx.LINX_ID(0);
            l_Id_X.IdType_E = Linx.LINX_ID_TYPE.LINX_ID_TYPE_VAR;
            l_Id_X.IdSize_U32 = (uint)_Id_c.Length;
            Encoding.ASCII.GetBytes(_Id_c).CopyTo(l_Id_X.pId_U8, 0);
            l_Id_X.NumMachine_U32 = _NumMachine_U32;
            return l_Id_X;
        }

        private static uint Connect()
        {
            var l_Ip_X = new Linx.LINX_IPADDRESS(0);
            l_Ip_X.pIpAddress_U8 = new byte[] { 127, 0, 0, 1 };
            uint l_Connection = 0;
            // Asserts success here, so a failed connect stops the test at this point and not at a
            // later call.
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_IpConnect(ref l_Ip_X, ref l_Connection));
            return l_Connection;
        }

        [Fact]
        public void TextFormsOfIdIpAddressAndTimecode()
        {
            var l_Id_X = VarId("CLIP42", 3);
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_IdToString(ref l_Id_X, out string l_Id_c));
            // The text form is "VAR:", the id, "/" and the machine number: "CLIP42" on machine 3
            // gives "VAR:CLIP42/3".
            Assert.Equal("VAR:CLIP42/3", l_Id_c);

            var l_Ip_X = new Linx.LINX_IPADDRESS(0) { pIpAddress_U8 = new byte[] { 10, 1, 2, 3 }, IpPort_U16 = 5000 };
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_IpAdressToString(ref l_Ip_X, out string l_Ip_c));
            Assert.Equal("10.1.2.3:5000", l_Ip_c);

            var l_Tc_X = new Linx.LINX_TIMECODE(0) { Hour_U8 = 10, Minute_U8 = 20, Second_U8 = 30, Frame_U8 = 12, Day_U8 = 24, Month_U8 = 12, Year_U16 = 2026, UserArg_U64 = 7 };
            // With all three flags false, only hours, minutes, seconds and frames are written,
            // each with two digits.
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_TimecodeToString(ref l_Tc_X, false, false, false, out string l_Short_c));
            Assert.Equal("10:20:30:12", l_Short_c);
            // With all three flags true, the day, month and year come first, then "PAL", then the
            // user argument in brackets.
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_TimecodeToString(ref l_Tc_X, true, true, true, out string l_Long_c));
            Assert.Equal("24/12/2026 10:20:30:12 PAL [7]", l_Long_c);
        }

        [Fact]
        public void TableParametersKeepWhatIsSet()
        {
            // The second argument selects the direction: true stores the value for this channel,
            // table and parameter, and false reads it back.
            const uint l_Channel = 9001;
            var l_Table_E = Linx.LINX_PARAMTABLEID.LINX_PARAMTABLEID_DATABASE;

            uint l_Value_U32 = 1234;
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_AccessTableIntegerParam(l_Channel, true, l_Table_E, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPVERSION, ref l_Value_U32, out string l_Text_c));
            // Cleared before the read, so the 1234 that comes back can only come from the table;
            // the text output is the same value in decimal.
            l_Value_U32 = 0;
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_AccessTableIntegerParam(l_Channel, false, l_Table_E, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPVERSION, ref l_Value_U32, out l_Text_c));
            Assert.Equal(1234u, l_Value_U32);
            Assert.Equal("1234", l_Text_c);

            uint l_Wide_U32 = 1;
            string l_Name_c = "Goal replay";
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_AccessTableStringParam(l_Channel, true, l_Table_E, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPNAME, ref l_Wide_U32, ref l_Name_c, out l_Text_c));
            l_Wide_U32 = 0;
            // Both are reset before the read, so the name and the wide flag of 1 are shown to come
            // back from what was stored.
            l_Name_c = null;
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_AccessTableStringParam(l_Channel, false, l_Table_E, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPNAME, ref l_Wide_U32, ref l_Name_c, out l_Text_c));
            Assert.Equal("Goal replay", l_Name_c);
            Assert.Equal("Goal replay", l_Text_c);
            Assert.Equal(1u, l_Wide_U32);

            var l_Tc_X = new Linx.LINX_TIMECODE(0) { Hour_U8 = 1, Minute_U8 = 2, Second_U8 = 3, Frame_U8 = 4 };
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_AccessTableTimeCodeParam(l_Channel, true, l_Table_E, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_IN, ref l_Tc_X, out l_Text_c));
            var l_Read_X = new Linx.LINX_TIMECODE(0);
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_AccessTableTimeCodeParam(l_Channel, false, l_Table_E, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_IN, ref l_Read_X, out l_Text_c));
            Assert.Equal(4, l_Read_X.Frame_U8);
            // The text form of a read timecode uses two digits per field: 1:2:3:4 gives
            // "01:02:03:04".
            Assert.Equal("01:02:03:04", l_Text_c);

            var l_Id_X = VarId("XY1", 5);
            // l_Wide_U32 is still 1 from the read above.
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_AccessTableClipIdParam(l_Channel, true, l_Table_E, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPID, ref l_Wide_U32, ref l_Id_X, out l_Text_c));
            var l_ReadId_X = new Linx.LINX_ID(0);
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_AccessTableClipIdParam(l_Channel, false, l_Table_E, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPID, ref l_Wide_U32, ref l_ReadId_X, out l_Text_c));
            Assert.Equal(5u, l_ReadId_X.NumMachine_U32);
            // The text output uses the same id form as LINX_IdToString: machine 5 and "XY1" give
            // "VAR:XY1/5".
            Assert.Equal("VAR:XY1/5", l_Text_c);

            // A parameter never set, and one set on another channel, are not found.
            Assert.Equal(Linx.BOFERR_NOT_FOUND, Linx.LINX_AccessTableIntegerParam(l_Channel, false, l_Table_E, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_STATUS, ref l_Value_U32, out l_Text_c));
            // Values are kept per channel, so CLIPVERSION, set on channel 9001, is not found on
            // 9002.
            Assert.Equal(Linx.BOFERR_NOT_FOUND, Linx.LINX_AccessTableIntegerParam(l_Channel + 1, false, l_Table_E, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPVERSION, ref l_Value_U32, out l_Text_c));
        }

        [Fact]
        public void ListsAreCopiedUpToTheCountGiven()
        {
            uint l_Connection = Connect();
            var l_pConfig_X = new Linx.LINX_SERVERCONFIGINFO[Linx.LINX_SERVERCONFIGINFO_CONFIG_MAX];
            // On input the count is the capacity of the array; on output it is the number of
            // entries filled, 3 here.
            uint l_Nb_U32 = Linx.LINX_SERVERCONFIGINFO_CONFIG_MAX;
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_GetListOfConfig(l_Connection, ref l_Nb_U32, ref l_pConfig_X));
            Assert.Equal(3u, l_Nb_U32);
            Assert.Equal(new uint[] { 1, 2, 3 }, new[] { l_pConfig_X[0].ConfigId_U32, l_pConfig_X[1].ConfigId_U32, l_pConfig_X[2].ConfigId_U32 });
            Assert.Equal("720p 50 XDCAM HD 50", l_pConfig_X[2].pConfigName_c);
            Assert.Equal(4u, l_pConfig_X[2].NbOuts_U32);

            // Only as many entries as asked for are copied; the rest of the array stays as it was.
            var l_pTwo_X = new Linx.LINX_SERVERCONFIGINFO[3];
            // The elements are structs held in the array, so a name set in element 1 shows whether
            // anything past the count was written.
            l_pTwo_X[1].pConfigName_c = "mine";
            l_Nb_U32 = 1;
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_GetListOfConfig(l_Connection, ref l_Nb_U32, ref l_pTwo_X));
            Assert.Equal(1u, l_Nb_U32);
            Assert.Equal("mine", l_pTwo_X[1].pConfigName_c);

            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_IpDisconnect(l_Connection));
            var l_pKept_X = new Linx.LINX_SERVERCONFIGINFO[2];
            l_pKept_X[0].pConfigName_c = "kept";
            l_Nb_U32 = 2;
            // After the disconnect the handle is refused, and the array keeps what it held.
            Assert.Equal(Linx.BOFERR_INVALID_HANDLE_VALUE, Linx.LINX_GetListOfConfig(l_Connection, ref l_Nb_U32, ref l_pKept_X));
            Assert.Equal("kept", l_pKept_X[0].pConfigName_c);

            // LINX_DiscoverServer needs no connection handle; a capacity of 4 comes back as 2
            // servers found.
            var l_pServer_X = new Linx.LINX_SERVERINFO[4];
            l_Nb_U32 = 4;
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_DiscoverServer(ref l_Nb_U32, ref l_pServer_X));
            Assert.Equal(2u, l_Nb_U32);
            Assert.Equal("XT-Studio-B", l_pServer_X[1].pName_c);
            // pIpAddress_X holds several addresses per server; this checks the second address of
            // the second server.
            Assert.Equal(new byte[] { 127, 0, 1, 12 }, l_pServer_X[1].pIpAddress_X[1].pIpAddress_U8);
            Assert.Equal(1002u, l_pServer_X[1].SerialNumber_U32);
            Assert.Equal(5u, l_pServer_X[1].CodecType_U32);
        }

        [Fact]
        public void KeepAliveHoldsOnlyWhileConnected()
        {
            uint l_Connection = Connect();
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_KeepAlive(l_Connection));
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_IpDisconnect(l_Connection));
            // Once the handle is closed, both KeepAlive and a second disconnect return
            // INVALID_HANDLE_VALUE.
            Assert.Equal(Linx.BOFERR_INVALID_HANDLE_VALUE, Linx.LINX_KeepAlive(l_Connection));
            Assert.Equal(Linx.BOFERR_INVALID_HANDLE_VALUE, Linx.LINX_IpDisconnect(l_Connection));
        }

        [Fact]
        public void PlaylistParametersMarshalAndResultCodesReadAsText()
        {
            // The spare arrays of the playlist parameters cross as fixed arrays of 16 values.
            Assert.Equal(4 + 32 + 76 + 1 + 25 + 64, Marshal.SizeOf(new Linx.LINX_PLAYLISTOPENPARAM(0)));
            Assert.Equal(76 + 4 + 25 + 64, Marshal.SizeOf(new Linx.LINX_PLAYLISTPRELOADPARAM(0)));

            // The text is the library's own and stays valid for every call.
            for (int i = 0; i < 3; i++)
                Assert.Equal("BOFERR_NOT_FOUND", Linx.LINX_GetResCodeString(Linx.BOFERR_NOT_FOUND));
        }
    }
}
