using System;

namespace XTract.Model
{
    /// <summary>
    /// Bitmask of flags about LSM status during the backup process
    /// </summary>
    [Flags]
    public enum ClipCreationStatus : int
    {
        ///<summary>Unknown Clip Status</summary>
        UNKNOWN = 0x00000000,
        ///<summary>Clip Status Mask</summary>
        CREATION_MASK = 0x0000000F,    
        ///<summary>Clip in creation <code>TakeSeqInCreation</code> (first file of a Clip is created)</summary>
        CLIP_IN_CREATION = 0x00000001,
        ///<summary>Clip File Exist on Disk <code>TakeSeqExistOnDisk</code> (last file of a Clip is created)</summary>
        CLIP_ON_DISK = 0x00000002,
        ///<summary>Clip has no protection<code>TakeSeqHasNoProtection</code></summary>
        CLIP_NO_PROTECT = 0x00000004,
        ///<summary>Train Flag Valid <code>TakeSeqTrainFlagValid</code></summary>
        CLIP_TRAIN_VALID = 0x00000008,
        ///<summary>User Record in Progress <code>TakeSeqRecordInProgress</code></summary>
        CLIP_RECORD_IN_PROGRESS = 0x00000010,
        ///<summary>Used for event, created for playlist <code>EngineMasterCreatedByEngineTL</code></summary>
        CLIP_CREATED_FOR_ENGINE_TL = 0x00000020,
        ///<summary>Dual Field Rate clip encoded at 50/60 FPS<code>TakeSeqFrameRate50Hz</code></summary>
        CLIP_DUAL_STREAM = 0x00000040,
        ///<summary>3D Clip encoded at 50/60 FPS<code>TakeSeqModePalNtsc3DModeEnabled</code></summary>
        CLIP_3D_MODE = 0x00000080,
        ///<summary>Clip encoded in MpegMulti6420 mode <code>TakeSeqBitLengthLow</code></summary>
        CLIP_ENCODING_BIT_LENGTH_LOW = 0x00000100,
        ///<summary>Clip encoded in MpegMulti100420 mode <code>TakeSeqBitLengthHigh</code></summary>
        CLIP_ENCODING_BIT_LENGTH_HIGH = 0x00000200,
        ///<summary>Used for recording editorial for event, created case of engine edit</summary>
        CLIP_CREATED_FOR_EDITREC = 0x00000400,
        ///<summary>Clip is dnx hd encoded with 10 bits <code>TakeSeqDnxHd10Bits</code></summary>
        CLIP_DNX_HD_10_BITS = 0x00000800,
    };
}
