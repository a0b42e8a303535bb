using System.Collections.Generic;

namespace XTract.Model
{
    /// <summary>
    /// Possible format for the XtTl* function
    /// </summary>
    public enum XTA_FORMAT
    {
        ///<summary>unknow format</summary>
        FORMAT_UNKNOWN = 0,
        ///<summary>MXF format, proprietary dialect, TL (Tape List) format</summary>
        FORMAT_MXF_EVS = 1,
        ///<summary>MXF format SMPTE dialect, OP1a identifier</summary>
        FORMAT_MXF_OP1A_SMPTE = 2,
        ///<summary>XTract .mov reference file: contains the first bits of the mov file AND links to the original media file.
        /// .mov reference files have an extension '.ALL.mov'
        /// (not used with XTract but may appear in a list of media files)</summary>
        FORMAT_QUICK_TIME_REFERENCE = 3,
        ///<summary>4 file movie: .mov format, fourth possibility (video AND audio in a same file), media file.
        /// .mov files are encoded in MPEG-4 family, and have mostly the extension '.mov'</summary>
        FORMAT_QUICK_TIME_MOVIE = 4,
        ///<summary>XTract .mxf OPAtom
        /// It may appear in a list of media files</summary>
        FORMAT_MXF_OPATOM = 5
    }
}
