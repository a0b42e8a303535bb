/*
 * Builds transfer and cancel job objects for an external job service, using a single shared
 * instance that keeps two name-to-profile tables and one job-initiator agent. The constructor
 * fills the wrapper and encoder tables from fixed name/GUID pairs, then creates the agent from the
 * local host and user. MakeClipBackupJob and MakeClipRestoreJob each build a fresh Server, a
 * source and a destination through the Create* helpers, and attach the shared agent and the
 * current local time. A backup job resolves its format name through GetFormatFromName, which
 * searches the encoder table before the wrapper table. MakeCancelJob only pairs the agent with a
 * job id.
 */
namespace XTract.Model.XSquare
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.IO;

    /// <summary>
    /// Holds the profile tables and agent that every job built by an instance shares; jobs
    /// themselves are new objects on each call.
    /// </summary>
    public class XSquareJob
    {
        /// <summary>
        /// Set by CreateAgent and placed by reference into every job's Agents array, so all jobs
        /// built by this instance point at the same agent object until CreateAgent runs again.
        /// </summary>
        private JobInitiator mAgent_O;
        /// <summary>
        /// Created once by the static constructor; because the instance constructor is public,
        /// other instances with their own tables and agent can still exist beside it.
        /// </summary>
        protected static XSquareJob mUniqueInstance_O;

        /// <summary>
        /// Returns the instance built by the static constructor; the runtime runs that constructor
        /// before this first executes, so the result is never null unless a subclass overwrites the
        /// protected field.
        /// </summary>
        public static XSquareJob GetInstance()
        {
            return mUniqueInstance_O;
        }

        /// <summary>
        /// Runs once per application domain; a duplicate key or malformed GUID in the tables would
        /// throw here and surface as a TypeInitializationException on first use of the type.
        /// </summary>
        static XSquareJob()
        {
            mUniqueInstance_O = new XSquareJob();
        }

        /// <summary>
        /// Keys are display names looked up with the default ordinal, case-sensitive comparer, so
        /// lookups must match spacing and case exactly; each value is one shared instance handed
        /// out on every lookup.
        /// </summary>
        private Dictionary<string, FormatFileEncoderProfileId> mEncoderProfiles_O = new Dictionary<string, FormatFileEncoderProfileId>();
        /// <summary>
        /// Same keying rules as the encoder table; a name present in both tables resolves to the
        /// encoder entry, because GetFormatFromName tries the encoder table first.
        /// </summary>
        private Dictionary<string, FormatFileWrapperProfileId> mWrapperProfiles_O = new Dictionary<string, FormatFileWrapperProfileId>();

        /// <summary>
        /// The tables must be filled before any Make* call resolves a format name; the agent is
        /// independent of them, so the order among these three calls does not matter.
        /// </summary>
        public XSquareJob()
        {
            this.CreateWrapperProfiles();
            this.CreateEncoderProfiles();
            this.CreateAgent();
        }

        /// <summary>
        /// Clear runs first, so calling this again rebuilds the table instead of failing on
        /// Dictionary.Add, which throws ArgumentException for a key that is already present.
        /// </summary>
        private void CreateWrapperProfiles()
        {
            this.mWrapperProfiles_O.Clear();
            this.mWrapperProfiles_O.Add("DV DIF", this.WrapperFromGuid("6c9e3a88-fecc-4452-8a6d-b5af958f9f32"));
            this.mWrapperProfiles_O.Add("DV RAW", this.WrapperFromGuid("847e2af2-f275-4927-9a60-ea60ceb4ebc5"));
            this.mWrapperProfiles_O.Add("EVS MXF", this.WrapperFromGuid("1de24804-9835-414a-aeb2-a5b7b4e81980"));
            this.mWrapperProfiles_O.Add("MXF OP1a IMX XDCAM 16 bits (8 audios)", this.WrapperFromGuid("5b55a26b-4931-4473-a26c-4d2ab0e7a773"));
            this.mWrapperProfiles_O.Add("MXF OP1a IMX XDCAM 24 bits (4 audios)", this.WrapperFromGuid("a4fead43-0702-4654-962f-141e12d68006"));
            this.mWrapperProfiles_O.Add("MXF OP1a SMPTE", this.WrapperFromGuid("862cc2d1-c453-480f-a1de-4de305b6580b"));
            this.mWrapperProfiles_O.Add("MXF OP1a XDCAM HD 24 bits (16 audios)", this.WrapperFromGuid("d8d33bc1-541c-43ff-bb02-4a80f7303410"));
            this.mWrapperProfiles_O.Add("MXF OP1a XDCAM HD SONY RDD9 24 bits (8 audios)", this.WrapperFromGuid("e1d6b01d-0f7f-4096-b6cb-db4ab29406f5"));
            this.mWrapperProfiles_O.Add("MXF OPAtom Avid", this.WrapperFromGuid("cbb36114-db62-4dac-b8a9-f92fe612de87"));
            this.mWrapperProfiles_O.Add("MXF P2", this.WrapperFromGuid("cb139090-1e33-4113-8696-a9bb11eb6dad"));
            this.mWrapperProfiles_O.Add("QuickTime Movie", this.WrapperFromGuid("50c618c3-f92e-4930-96c9-154fefc6c7f3"));
            this.mWrapperProfiles_O.Add("QuickTime Reference", this.WrapperFromGuid("4a16e276-a581-4b69-a2e6-214b74d86f9c"));
            this.mWrapperProfiles_O.Add("WAV", this.WrapperFromGuid("ad683386-cd57-4532-b16b-3bccf70c88f8"));
        }

        /// <summary>
        /// Same pattern as CreateWrapperProfiles: clear, then add one entry per name, each wrapping
        /// a new FormatFileEncoderProfileId built from a literal GUID string.
        /// </summary>
        private void CreateEncoderProfiles()
        {
            this.mEncoderProfiles_O.Clear();
            this.mEncoderProfiles_O.Add("AVC-Intra 100 EVS MXF", this.EncoderFromGuid("d95485c8-5194-48f1-b703-01f09ac1ee09"));
            this.mEncoderProfiles_O.Add("AVC-Intra 100 MXF OP1A (SMPTE)", this.EncoderFromGuid("72280b6a-520e-4868-b0e7-ca8ecc840816"));
            this.mEncoderProfiles_O.Add("AVC-Intra 100 MXF OPAtom (Avid)", this.EncoderFromGuid("3331f956-388d-4cec-940c-ba03b209bca5"));
            this.mEncoderProfiles_O.Add("AVC-Intra 100 MXF OPAtom (P2)", this.EncoderFromGuid("7253d2bb-3a40-4873-bf69-b977d8c20b61"));
            this.mEncoderProfiles_O.Add("AVC-Intra 100 QTMov", this.EncoderFromGuid("c234641d-5831-47bd-826a-3fc2e3cc57af"));
            this.mEncoderProfiles_O.Add("AVC-Intra 100 QTRef", this.EncoderFromGuid("0724ab85-fdd1-4fdf-b557-7a7486cada21"));
            this.mEncoderProfiles_O.Add("DNxHD 145 EVS MXF", this.EncoderFromGuid("a2a7f21f-bbdf-4a23-9dfc-2ee58d7fa6a7"));
            // The key holds two spaces before 16-9, and lookups are exact, so a caller must pass
            // that same spacing to get this profile.
            this.mEncoderProfiles_O.Add("DNxHD 145 EVS MXF  16-9 Cropped", this.EncoderFromGuid("6cfe6b6d-da0e-4e93-bb4d-841b7dd15238"));
            this.mEncoderProfiles_O.Add("DNxHD 145 EVS MXF 16-9 PB", this.EncoderFromGuid("a1cebe3d-484d-4145-bccd-133d1eba4418"));
            this.mEncoderProfiles_O.Add("DNxHD 145 MXF OP1A (SMPTE)", this.EncoderFromGuid("8d3a4bea-fb81-4deb-9109-5a4f7a7e9b21"));
            this.mEncoderProfiles_O.Add("DNxHD 145 MXF OPAtom (Avid)", this.EncoderFromGuid("0f441821-348e-4588-9e18-17691b37ff53"));
            this.mEncoderProfiles_O.Add("DNxHD 145 QTMov", this.EncoderFromGuid("045c7aa4-ce7f-4327-954c-9c435b1e98c0"));
            this.mEncoderProfiles_O.Add("DNxHD 220 EVS MXF", this.EncoderFromGuid("52138313-d09e-4931-8fd6-14fd541c3bb9"));
            this.mEncoderProfiles_O.Add("DNxHD 220 MXF OP1A (SMPTE)", this.EncoderFromGuid("3f5fa978-af44-4b13-8ecb-c1a50cf74b57"));
            this.mEncoderProfiles_O.Add("DNxHD 220 MXF OPAtom (Avid)", this.EncoderFromGuid("561bc741-98bd-4b8a-8f25-9ce9f3a4c23e"));
            this.mEncoderProfiles_O.Add("DV25 MXF OPAtom (Avid)", this.EncoderFromGuid("2e896ed8-f658-4ef2-a669-6db16990f66b"));
            this.mEncoderProfiles_O.Add("DV25 QTMov", this.EncoderFromGuid("d13924e8-e95f-44ec-89eb-d50a2de5ab2a"));
            this.mEncoderProfiles_O.Add("DVCPRO HD EVS MXF", this.EncoderFromGuid("8504764d-e2d0-4966-914d-a576bb959831"));
            this.mEncoderProfiles_O.Add("DVCPRO HD MXF OP1A (SMPTE)", this.EncoderFromGuid("864f7fee-5dfa-4769-bffc-e8d56907f7da"));
            this.mEncoderProfiles_O.Add("DVCPRO HD MXF OPAtom (Avid)", this.EncoderFromGuid("a7062e56-6219-4d35-8b88-aa6250eeab20"));
            this.mEncoderProfiles_O.Add("DVCPRO HD MXF OPAtom (P2)", this.EncoderFromGuid("b9a9b086-b44b-4428-beb0-7beeb1636694"));
            this.mEncoderProfiles_O.Add("DVCPRO HD QTMov", this.EncoderFromGuid("dc58b570-2902-41b1-8281-fbb20cde9d85"));
            this.mEncoderProfiles_O.Add("DVCPRO HD QTRef", this.EncoderFromGuid("dee72987-73a6-4966-ab6b-739fa2ff8596"));
            this.mEncoderProfiles_O.Add("DVCPRO25 MXF OPAtom (Avid)", this.EncoderFromGuid("ba7cde2a-af0a-42b9-8830-13f3207ed363"));
            this.mEncoderProfiles_O.Add("DVCPRO25 QTRef", this.EncoderFromGuid("aef60e20-6b2d-4a04-a149-a008d527e471"));
            this.mEncoderProfiles_O.Add("DVCPRO50 EVS MXF", this.EncoderFromGuid("06946394-46f9-4dfb-a2c6-348f65d1dfbb"));
            this.mEncoderProfiles_O.Add("DVCPRO50 MXF OP1A (SMPTE)", this.EncoderFromGuid("a1c96a22-d541-4580-8f65-b2ccfea2b9ba"));
            this.mEncoderProfiles_O.Add("DVCPRO50 MXF OPAtom (Avid)", this.EncoderFromGuid("0db23663-66ad-428d-bfdc-236bb6c92a99"));
            this.mEncoderProfiles_O.Add("DVCPRO50 QTRef", this.EncoderFromGuid("7720dd14-5bd9-4df0-9409-8d507935b36d"));
            this.mEncoderProfiles_O.Add("GX FILL AND KEY", this.EncoderFromGuid("d946a877-5985-4735-a542-b965f89c1ecf"));
            this.mEncoderProfiles_O.Add("H.264 HD (Blu-Ray)", this.EncoderFromGuid("fbc4b198-9f6d-47a4-ba67-e74e275d1f57"));
            this.mEncoderProfiles_O.Add("H.264 Proxy SIF HEAAC MP4 (XT2Web)", this.EncoderFromGuid("c87af92a-24e1-4509-8a23-6082194d3bb6"));
            this.mEncoderProfiles_O.Add("H.264@0.2Mbps 320x180 MP4 (IIS)", this.EncoderFromGuid("0ca1c722-4b2d-4337-9b37-4ba40ca5159c"));
            this.mEncoderProfiles_O.Add("H.264@0.4Mbps 456x256 MP4 (IIS)", this.EncoderFromGuid("b62337c3-4188-46bf-b067-e91b42c773dc"));
            this.mEncoderProfiles_O.Add("H.264@0.8Mbps 640x360 MP4 (IIS)", this.EncoderFromGuid("decccfcd-41b3-4452-ac6b-e926a5046415"));
            this.mEncoderProfiles_O.Add("H.264@0.8Mbps MXF OP1a AFN100", this.EncoderFromGuid("79c562b7-df08-487d-ab1f-db17666a9f74"));
            this.mEncoderProfiles_O.Add("H.264@0.8Mbps MXF OPAtom (Avid)", this.EncoderFromGuid("d434654f-a4ce-4cf9-be7d-ce2759363e83"));
            this.mEncoderProfiles_O.Add("H.264@0.8Mbps TS (EVS Proxy with AudioMixDown)", this.EncoderFromGuid("9206002c-bd25-4994-b0b8-3e0631404b14"));
            this.mEncoderProfiles_O.Add("H.264@0.8Mbps TS (EVS Proxy)", this.EncoderFromGuid("e9e935fc-6229-4050-b046-bc3ce36fcca9"));
            this.mEncoderProfiles_O.Add("H.264@1.5Mbps 360x288 MP4", this.EncoderFromGuid("94204aaa-ea2b-401f-8391-dd94e3648451"));
            this.mEncoderProfiles_O.Add("H.264@1.6Mbps 852x480 MP4 (IIS)", this.EncoderFromGuid("c21bdd34-c85a-4f29-b3c9-f90b7cc2c417"));
            this.mEncoderProfiles_O.Add("H.264@10Mbps 1280x720 HLS", this.EncoderFromGuid("de78f4b7-6712-4f5d-81df-88ee70f075ed"));
            this.mEncoderProfiles_O.Add("H.264@10Mbps HD1080i MP4", this.EncoderFromGuid("15d47f8e-4bd3-4955-bd04-2a743a4899cd"));
            this.mEncoderProfiles_O.Add("H.264@10Mbps HD1080i MP4 (Burn TimeCode)", this.EncoderFromGuid("d70898ce-42f2-4d12-8dec-b4f21d43abbb"));
            this.mEncoderProfiles_O.Add("H.264@10Mbps HD1080i TS", this.EncoderFromGuid("4cd5da77-6634-481c-8222-b729b160fa66"));
            this.mEncoderProfiles_O.Add("H.264@2.5Mbps 1280x720 MP4 (C-Cast)", this.EncoderFromGuid("1fc49bae-ae63-43b4-bfdc-b29f53613d95"));
            this.mEncoderProfiles_O.Add("H.264@20Mbps HD1080i MP4", this.EncoderFromGuid("efd00e0f-a52b-4b36-a00f-845c0d3885f7"));
            this.mEncoderProfiles_O.Add("H.264@2Mbps 640x360 TS", this.EncoderFromGuid("81890b41-5af0-4fc3-978c-b8e3bac389eb"));
            this.mEncoderProfiles_O.Add("H.264@2Mbps 720x576p TS (EVS Proxy)", this.EncoderFromGuid("19f96cbf-3f44-45ec-95d3-93bd38529f58"));
            this.mEncoderProfiles_O.Add("H.264@3Mbps 640x360 MP4", this.EncoderFromGuid("f68ced3d-0cae-4467-a8c4-3f00ab7cf299"));
            this.mEncoderProfiles_O.Add("H.264@7.5Mbps SD MP4", this.EncoderFromGuid("584e02ab-7bba-4c4b-a191-8cf0bc625c51"));
            this.mEncoderProfiles_O.Add("H.264@7.5Mbps SD TS", this.EncoderFromGuid("2b84af28-fc24-4fac-a5e9-22d5799db0a5"));
            this.mEncoderProfiles_O.Add("IMX 30 EVS MXF", this.EncoderFromGuid("569f2962-f4c9-44ef-ae56-89ed3f7e2b6a"));
            this.mEncoderProfiles_O.Add("IMX 30 MXF OP1A (SMPTE)", this.EncoderFromGuid("92787019-ca6f-4b9a-a14c-f07fa240bb47"));
            this.mEncoderProfiles_O.Add("IMX 30 MXF OP1A (XDCAM)", this.EncoderFromGuid("b53554a2-dce7-403c-90a5-35834889a0a8"));
            this.mEncoderProfiles_O.Add("IMX 30 QTMov", this.EncoderFromGuid("ca37a973-974f-4ecc-b2b2-4ba324a9e63e"));
            this.mEncoderProfiles_O.Add("IMX 30 QTRef", this.EncoderFromGuid("12797215-9274-4683-8fa7-3baee2b3e88b"));
            this.mEncoderProfiles_O.Add("IMX 40 EVS MXF", this.EncoderFromGuid("94f02604-01ef-4e50-a209-13903a78ff70"));
            this.mEncoderProfiles_O.Add("IMX 40 MXF OP1A (SMPTE)", this.EncoderFromGuid("022bae04-a4f6-407e-b89b-3a8f7e7b14b3"));
            this.mEncoderProfiles_O.Add("IMX 40 MXF OP1A (XDCAM)", this.EncoderFromGuid("caf3d6ce-542c-4728-bfdd-0f92fe5a0844"));
            this.mEncoderProfiles_O.Add("IMX 40 QTMov", this.EncoderFromGuid("6d92996c-d123-46a5-9339-1f033cfe4b46"));
            this.mEncoderProfiles_O.Add("IMX 40 QTRef", this.EncoderFromGuid("a24d3d1e-d190-4a33-9df2-9a4d03cdea3a"));
            this.mEncoderProfiles_O.Add("IMX 50 EVS MXF", this.EncoderFromGuid("b38d559e-fe21-47ac-8c64-add7cb83bace"));
            this.mEncoderProfiles_O.Add("IMX 50 EVS MXF 16-9 Cropped", this.EncoderFromGuid("28c61224-d846-4ac5-a852-d33fc3e04535"));
            this.mEncoderProfiles_O.Add("IMX 50 EVS MXF 16-9 PB", this.EncoderFromGuid("6ecbc3f0-1e63-4a69-a45f-def94f7930e0"));
            this.mEncoderProfiles_O.Add("IMX 50 EVS MXF 4-3 Cropped", this.EncoderFromGuid("a6d2e61a-1c59-46b5-95cd-f3c4b7c8c064"));
            this.mEncoderProfiles_O.Add("IMX 50 EVS MXF 4-3 Lb", this.EncoderFromGuid("b3b46551-fbec-4691-9487-1f142d28d6ad"));
            this.mEncoderProfiles_O.Add("IMX 50 MXF OP1A (SMPTE)", this.EncoderFromGuid("7d94663c-dace-4fb4-af58-eb140b61b878"));
            this.mEncoderProfiles_O.Add("IMX 50 MXF OP1A (XDCAM)", this.EncoderFromGuid("dd055193-d7d6-4a41-97a1-75d07b8ca01d"));
            this.mEncoderProfiles_O.Add("IMX 50 QTMov", this.EncoderFromGuid("5f3ece4a-cafc-4aba-8946-be8d444091db"));
            this.mEncoderProfiles_O.Add("IMX 50 QTRef", this.EncoderFromGuid("049f4299-8585-4867-bdd7-c95167b2c13d"));
            this.mEncoderProfiles_O.Add("JPEG", this.EncoderFromGuid("3cc454f3-1461-4611-9382-0b51e54faa13"));
            this.mEncoderProfiles_O.Add("MJPEG EVS HD EVS MXF", this.EncoderFromGuid("a8294057-be87-4561-8430-1b350f464f61"));
            this.mEncoderProfiles_O.Add("MJPEG Proxy SIF MXF OPAtom (Avid) (JFIFF 15:1s)", this.EncoderFromGuid("d316a446-a8b6-4d2f-86b3-b3fe6eede709"));
            this.mEncoderProfiles_O.Add("MJPEG SD EVS MXF", this.EncoderFromGuid("c5a459fe-d2cf-4429-917b-35bd95a5e5b0"));
            this.mEncoderProfiles_O.Add("MJPEG SD MXF OPAtom (Avid) (JFIFF 10:1)", this.EncoderFromGuid("0fe5fd1b-ae4b-400e-9420-2465ccb1d39e"));
            this.mEncoderProfiles_O.Add("MJPEG SD QTMov", this.EncoderFromGuid("6816b0d6-e8fe-4e89-9d3f-babaa608f24c"));
            this.mEncoderProfiles_O.Add("MJPEG Standard HD EVS MXF", this.EncoderFromGuid("ade8ad6f-2dce-49cc-a4aa-23c26b84b056"));
            this.mEncoderProfiles_O.Add("MJPEG@6Mbps EVS MXF (EVS XT2 LowRes)", this.EncoderFromGuid("f1595b62-f2c1-4cd9-b046-b02608f2195d"));
            this.mEncoderProfiles_O.Add("MP3@128Kbps (44100 Hz)", this.EncoderFromGuid("ee9096b5-b640-459a-b339-74088e935cc8"));
            this.mEncoderProfiles_O.Add("MPEG-1@1.5Mbps Proxy SIF PS", this.EncoderFromGuid("4c907df1-665e-442e-8f8e-d51305c8670e"));
            this.mEncoderProfiles_O.Add("MPEG-1@1.5Mbps Proxy SIF TS (EVS Proxy)", this.EncoderFromGuid("26ce9720-6639-41dc-9156-af510acc5a81"));
            this.mEncoderProfiles_O.Add("MPEG-2 PS (DVD NTSC)", this.EncoderFromGuid("aafeca2f-ba4c-4e5e-86f7-be1d760e7f5f"));
            this.mEncoderProfiles_O.Add("MPEG-2 PS (DVD PAL)", this.EncoderFromGuid("41614013-61a4-45a3-b212-1e38edb3bbe1"));
            this.mEncoderProfiles_O.Add("MPEG-2@15Mbps SD TS", this.EncoderFromGuid("a3dcdd8e-14e2-4d2d-b3a8-4c73ab77e1d5"));
            this.mEncoderProfiles_O.Add("MPEG-2@60Mbps HD1080i TS", this.EncoderFromGuid("a337501e-7945-45bf-921c-089a847ea632"));
            this.mEncoderProfiles_O.Add("MPEG-2@60Mbps HD720p TS", this.EncoderFromGuid("2ddfefd0-3c09-4069-8c6e-018d9d917bc4"));
            this.mEncoderProfiles_O.Add("PCM wav (All audio tracks)", this.EncoderFromGuid("52a7165e-20fd-4185-9309-ce7dfb49644e"));
            this.mEncoderProfiles_O.Add("PCM wav (Audio track 1 and 2)", this.EncoderFromGuid("2916f0dd-b0fa-4076-b09d-67d2c70471d4"));
            this.mEncoderProfiles_O.Add("PCM wav (Swap audio track 3 to 1 and 4 to 2)", this.EncoderFromGuid("1aa2d929-9eb7-44af-8907-f7b3eee6b44b"));
            this.mEncoderProfiles_O.Add("PNG", this.EncoderFromGuid("bda01bfd-58f7-45b7-9b9a-8ae9d9450b8e"));
            this.mEncoderProfiles_O.Add("ProRes 422 HQ EVS MXF", this.EncoderFromGuid("02c26925-8f4d-4f6b-9ef3-4827dd76a0b7"));
            this.mEncoderProfiles_O.Add("ProRes 422 HQ QTMov", this.EncoderFromGuid("a4c03011-a7a1-4805-b81c-0fc84d626af9"));
            this.mEncoderProfiles_O.Add("ProRes 422 HQ QTRef", this.EncoderFromGuid("f7ef1133-6c1b-40ac-a04e-fa35d44b6ccb"));
            this.mEncoderProfiles_O.Add("ProRes 422 LT EVS MXF", this.EncoderFromGuid("75bae4d4-c108-4378-9f3b-34818036a1d1"));
            this.mEncoderProfiles_O.Add("ProRes 422 LT QTMov", this.EncoderFromGuid("55aab884-f4d7-499d-adb5-362b3c0e4f10"));
            this.mEncoderProfiles_O.Add("ProRes 422 LT QTRef", this.EncoderFromGuid("9e7bab28-0fd5-4e52-9b90-00bb2ce5caf6"));
            this.mEncoderProfiles_O.Add("ProRes 422 Proxy QTMov", this.EncoderFromGuid("4d2f5872-dded-4aba-9c13-65cd8fca527f"));
            this.mEncoderProfiles_O.Add("ProRes 422 Proxy QTRef", this.EncoderFromGuid("7ca3cf46-b3d5-4546-9fcc-3bbe1a50e78d"));
            this.mEncoderProfiles_O.Add("ProRes 422 SQ EVS MXF", this.EncoderFromGuid("2876d4a7-ec5e-4ff7-a4c4-cfca5c5c0f17"));
            this.mEncoderProfiles_O.Add("ProRes 422 SQ QTMov", this.EncoderFromGuid("fb3d4cf0-0fdd-43c4-90d1-afa95bc5c805"));
            this.mEncoderProfiles_O.Add("ProRes 422 SQ QTRef", this.EncoderFromGuid("a659f23e-0ba8-4798-9f8b-88a5d728fa95"));
            this.mEncoderProfiles_O.Add("RAWPCM", this.EncoderFromGuid("f16f671a-585a-46c1-9c28-43158767e777"));
            this.mEncoderProfiles_O.Add("TIFF", this.EncoderFromGuid("eb405748-851d-4744-91e9-204e031b4411"));
            this.mEncoderProfiles_O.Add("VC-1@1.5Mbps 360x288 ASF", this.EncoderFromGuid("184df931-f625-4e1e-aaf2-ca10f0a1adb9"));
            this.mEncoderProfiles_O.Add("VC-1@10Mbps HD1080i ASF", this.EncoderFromGuid("22d39da7-6226-4b26-afde-f7e4dca4d58a"));
            this.mEncoderProfiles_O.Add("VC-1@3Mbps 640x360 ASF", this.EncoderFromGuid("2dae7a7e-1f22-4195-8fcf-3dc87f92b99e"));
            this.mEncoderProfiles_O.Add("VC-1@7.5Mbps 720x576p ASF (MAIN)", this.EncoderFromGuid("64be21d8-5c4c-4feb-b985-b4562c01ec9d"));
            this.mEncoderProfiles_O.Add("VC-1@7.5Mbps SD ASF (ADVANCED)", this.EncoderFromGuid("c1c78276-3147-439d-a582-e53072554f30"));
            this.mEncoderProfiles_O.Add("VC-3 100 EVS MXF", this.EncoderFromGuid("4dad1471-d8b4-4bb8-a91b-5a1debcdabc9"));
            this.mEncoderProfiles_O.Add("VC-3 100 MXF OP1A (SMPTE)", this.EncoderFromGuid("bbd49272-d9cb-4d1e-bf42-9471cae304f9"));
            this.mEncoderProfiles_O.Add("VC-3 100 MXF OPAtom (Avid)", this.EncoderFromGuid("8e993041-1293-49ee-a7b0-5864d225c512"));
            this.mEncoderProfiles_O.Add("VC-3 100 QTMov", this.EncoderFromGuid("a02045a3-0b73-4e2b-b0da-4b5610a9b950"));
            this.mEncoderProfiles_O.Add("XDCAM 17 MXF OP1A (XDCAM)", this.EncoderFromGuid("c0b75e93-8991-407e-a67d-c31ca0954df0"));
            this.mEncoderProfiles_O.Add("XDCAM EX 25 MXF OP1A (XDCAM)", this.EncoderFromGuid("21d81001-5928-4d08-957b-f6e09acd1a88"));
            this.mEncoderProfiles_O.Add("XDCAM EX 35 MXF OP1A (XDCAM)", this.EncoderFromGuid("1c038379-7817-4ebe-a26f-cb3b14df7aa9"));
            this.mEncoderProfiles_O.Add("XDCAM HD 422 50 MXF OP1A (XDCAM)", this.EncoderFromGuid("260871a8-27ff-4efb-9a68-b634ce8cc31f"));
            this.mEncoderProfiles_O.Add("XDCAM HD 422 50 MXF OP1A (XDCAM) (Audio 16 bits)", this.EncoderFromGuid("0c56e092-9c4e-44b4-8e55-1f112d428849"));
            this.mEncoderProfiles_O.Add("XDCAM HD 422 50 MXF OPAtom (Avid)", this.EncoderFromGuid("fd7f0ae0-1eba-4680-aeb6-78a7b8d8d13b"));
            this.mEncoderProfiles_O.Add("XDCAM HD 422 50 QTMov", this.EncoderFromGuid("b0ecaed1-ca6e-4902-84c4-dab5bee4dc3c"));
        }

        /// <summary>
        /// Returns a new object on each call, so every table entry is a distinct instance; new Guid
        /// throws FormatException if the string is not a valid GUID.
        /// </summary>
        private FormatFileWrapperProfileId WrapperFromGuid(string _Guid_O)
        {
            return new FormatFileWrapperProfileId
            {
                EVSWrapper = new Guid(_Guid_O)
            };
        }

        /// <summary>
        /// Returns the shared table entry for an exact name match, or null when the name is absent;
        /// it never throws for a missing name, but a null name makes ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        private FormatFileWrapperProfileId WrapperFromName(string _Name_O)
        {
            FormatFileWrapperProfileId lFormat_O = null;
            if (this.mWrapperProfiles_O.ContainsKey(_Name_O))
            {
                lFormat_O = this.mWrapperProfiles_O[_Name_O];
            }
            return lFormat_O;
        }

        /// <summary>
        /// Mirrors WrapperFromGuid but sets EVSEncoder; the returned object becomes the single
        /// shared entry stored under its name.
        /// </summary>
        private FormatFileEncoderProfileId EncoderFromGuid(string _Guid_O)
        {
            return new FormatFileEncoderProfileId
            {
                EVSEncoder = new Guid(_Guid_O)
            };
        }

        /// <summary>
        /// Returns null for an unknown name instead of throwing; GetFormatFromName relies on that
        /// null to fall through to the wrapper table.
        /// </summary>
        private FormatFileEncoderProfileId EncoderFromName(string _Name_O)
        {
            FormatFileEncoderProfileId lFormat_O = null;
            if (this.mEncoderProfiles_O.ContainsKey(_Name_O))
            {
                lFormat_O = this.mEncoderProfiles_O[_Name_O];
            }
            return lFormat_O;
        }

        /// <summary>
        /// Both profile types are assignable to FormatFile, so either table can supply the result.
        /// Example: "JPEG" is found in the encoder table and that entry is returned; "WAV" misses
        /// the encoder table, hits the wrapper table and returns its wrapper entry; "MP4" matches
        /// neither and yields null.
        /// </summary>
        private FormatFile GetFormatFromName(string _Name_O)
        {
            FormatFile lXFormat_O = null;
            if (lXFormat_O == null)
            {
                // Encoder profiles take priority; the wrapper table is consulted only when this
                // returns null.
                lXFormat_O = this.EncoderFromName(_Name_O);
            }
            if (lXFormat_O == null)
            {
                // Still null here means the name is in neither table; callers such as
                // CreateDestFile then throw ArgumentNullException.
                lXFormat_O = this.WrapperFromName(_Name_O);
            }
            return lXFormat_O;
        }

        /// <summary>
        /// Public and callable at any time; it replaces the shared agent, so jobs built afterwards
        /// reference the new one while jobs built earlier keep the old one.
        /// </summary>
        public void CreateAgent()
        {
            this.mAgent_O = new JobInitiator();
            // Name and MachineName both take the local host name, so the two fields always hold
            // the same value at creation.
            this.mAgent_O.Name = Dns.GetHostName();
            this.mAgent_O.MachineName = Dns.GetHostName();
            // Takes the user of the current process, not of any remote server the jobs address.
            this.mAgent_O.UserName = Environment.UserName;
        }

        /// <summary>
        /// Builds a new Server for each call, with the two given GigE addresses and fixed login
        /// values. Neither address is validated.
        /// </summary>
        public Server CreateServer(string _Gbe1_O, string _Gbe2_O)
        {
            // Each Server gets its own GigE object, so changing one job's connection settings does
            // not affect another job.
            Server lServer_O = new Server();
            lServer_O.GigE = new GigE();
            lServer_O.GigE.IPAddress1 = _Gbe1_O;
            lServer_O.GigE.IPAddress2 = _Gbe2_O;
            lServer_O.GigE.login = "evs";
            lServer_O.GigE.password = "PASSWORD_PLACEHOLDER";
            // 21 is the port registered for FTP.
            lServer_O.GigE.port = 21;
            return lServer_O;
        }

        /// <summary>
        /// Builds a clip source bound to a server; _VarId_O is copied through without a null or
        /// format check.
        /// </summary>
        public SourceMediaClip CreateSourceClip(Server _Server_O, string _VarId_O)
        {
            SourceMediaClip lClip_O = new SourceMediaClip();
            // The clip object is created before this check, but nothing escapes when it throws, so
            // a null server leaves no partial result.
            if (_Server_O == null)
            {
                throw new ArgumentNullException("_Server_O");
            }
            lClip_O.varId = _VarId_O;
            // Every clip source built here asks for the Intra essence; essenceSpecified is set
            // alongside it so the value is marked as given.
            lClip_O.essence = Essence.Intra;
            lClip_O.essenceSpecified = true;
            lClip_O.Server = _Server_O;
            return lClip_O;
        }

        /// <summary>
        /// Only location is set, and the path is passed through as given; no file existence or
        /// format check happens.
        /// </summary>
        public SourceMediaFile CreateSourceVideoFile(string _Path_O)
        {
            return new SourceMediaFile 
            { 
                location = _Path_O 
            };
        }
        /// <summary>
        /// Same shape as CreateSourceVideoFile but produces a SourceAudio with only its location
        /// set.
        /// </summary>
        public SourceAudio CreateSourceAudioFile(string _Path_O)
        {
            return new SourceAudio 
            { 
                location = _Path_O 
            };
        }
        /// <summary>
        /// Splits a full path into directory and file name and attaches the format and a metadata
        /// output setting.
        /// </summary>
        public DestFile CreateDestFile(string _Path_O, FormatFile _Format_O)
        {
            DestFile lFile_O = new DestFile();
            // A null format reaches here when GetFormatFromName found no match, so an unknown
            // format name in MakeClipBackupJob fails at this point.
            if (_Format_O == null)
            {
                throw new ArgumentNullException("_Format_O");
            }
            // Example: "D:\\out\\clip.mxf" gives path "D:\\out" and filename "clip.mxf";
            // "clip.mxf" alone gives an empty path; a trailing separator, as in "D:\\out\\", gives
            // an empty filename.
            lFile_O.path = Path.GetDirectoryName(_Path_O);
            lFile_O.filename = Path.GetFileName(_Path_O);
            lFile_O.Format = _Format_O;
            lFile_O.MetadataOutputFile = new MetadataOutputFile();
            // Every destination file built here asks for metadata output generation to be
            // activated.
            lFile_O.MetadataOutputFile.generation = ActivationMode.Activate;
            return lFile_O;
        }

        /// <summary>
        /// Used for restore jobs; unlike CreateDestClip it sets no Format, so the destination
        /// carries only a location and a server.
        /// </summary>
        public DestClip CreateRestoredDestClip(Server _Server_O, string _LsmId_O)
        {
            if (_Server_O == null)
            {
                throw new ArgumentNullException("_Server_O");
            }
            // The LSM id becomes the destination location, so a null id is rejected before any
            // clip is created.
            if (_LsmId_O == null)
            {
                throw new ArgumentNullException("_LsmId_O");
            }
            // The new clip holds the caller's Server by reference, the same object the job's
            // server was built as.
            return new DestClip
            {
                location = _LsmId_O,
                Server = _Server_O
            };
        }
        /// <summary>
        /// Builds a clip destination with an explicit format; only the server and format are
        /// checked here, and _LsmId_O is stored as given.
        /// </summary>
        public DestClip CreateDestClip(Server _Server_O, string _LsmId_O, FormatClip _Format_O)
        {
            if (_Server_O == null)
            {
                throw new ArgumentNullException("_Server_O");
            }
            if (_Format_O == null)
            {
                throw new ArgumentNullException("_Format_O");
            }
            return new DestClip
            {
                location = _LsmId_O,
                Server = _Server_O,
                Format = _Format_O
            };
        }

        /// <summary>
        /// Backup path: source is a clip identified by _VarId_O on a server built from the two
        /// addresses, destination is a file at _Destination_O in the named format. Example: format
        /// name "WAV" yields a DestFile whose Format is the shared WAV wrapper entry.
        /// </summary>
        public TransferJob MakeClipBackupJob(string _Gbe1_O, string _Gbe2_O, string _VarId_O, string _Destination_O, string _Format_O)
        {
            TransferJob lJob_O = new TransferJob();
            Server lServer_O = this.CreateServer(_Gbe1_O, _Gbe2_O);
            SourceMediaClip lSourceClip_O = this.CreateSourceClip(lServer_O, _VarId_O);
            MediaSources lSources_O = new MediaSources();
            // The format lookup and null check run before any job field is filled, so an unknown
            // format name throws ArgumentNullException and no job is returned.
            DestFile lDestFile_O = this.CreateDestFile(_Destination_O, this.GetFormatFromName(_Format_O));
            // The clip is stored in a single-element array of the abstract source type; each
            // backup job has exactly one source and one destination.
            lSources_O.Media = new SourceMediaAbstract[] { lSourceClip_O };
            // The same agent object is referenced by every job this instance builds.
            lJob_O.Agents = new Agent[] { this.mAgent_O };
            lJob_O.Source = lSources_O;
            lJob_O.Dests = new Dests();
            lJob_O.Dests.Dest = new Dest[] { lDestFile_O };
            // DateTime.Now is local time at the moment the job object is built, not when it runs.
            lJob_O.CreationDateTime = DateTime.Now;
            return lJob_O;
        }

        /// <summary>
        /// Restore path, the reverse of a backup: the source is the file at _sourcePath and the
        /// destination is a clip on the built server at the LSM id in _Destination_O, with no
        /// format attached.
        /// </summary>
        public TransferJob MakeClipRestoreJob(string _Gbe1_O, string _Gbe2_O, string _sourcePath, string _Destination_O)
        {
            TransferJob lJob_O = new TransferJob();
            Server lServer_O = this.CreateServer(_Gbe1_O, _Gbe2_O);
            SourceMediaFile lSourceFile_O = this.CreateSourceVideoFile(_sourcePath);
            MediaSources lSources_O = new MediaSources();
            // A null _Destination_O throws ArgumentNullException here; the server cannot be null
            // because CreateServer always returns a new one.
            DestClip lDestClip_O = this.CreateRestoredDestClip(lServer_O, _Destination_O);
            lSources_O.Media = new SourceMediaAbstract[] { lSourceFile_O };
            lJob_O.Agents = new Agent[] { this.mAgent_O };
            lJob_O.Source = lSources_O;
            lJob_O.Dests = new Dests();
            lJob_O.Dests.Dest = new Dest[] { lDestClip_O };
            lJob_O.CreationDateTime = DateTime.Now;
            return lJob_O;
        }

        /// <summary>
        /// Needs no server or source; a cancel request carries only the shared agent and the id of
        /// the job to stop.
        /// </summary>
        public CancelJob MakeCancelJob(long _JobId_l)
        {
            CancelJob lJob_O = new CancelJob();
            lJob_O.Agents = new Agent[] { this.mAgent_O };
            // The id is stored as given, with no range check, so zero or negative values pass
            // through unchanged.
            lJob_O.jobId = _JobId_l;
            return lJob_O;
        }
    }
}
