namespace Snippets {
//--Status codes returned while reading kml encoded data chunks.

public enum KMLReaderStatus {
    /// <summary>
    /// Each code has an old prefixed name and a short name with the same value, so both compare
    /// equal, e.g. KMLR_EOF == Eof.
    /// </summary>
    KMLR_OK = 0,
    Ok = 0,  //--No error ocurred
    KMLR_EOF = 1,
    Eof = 1,  //--Provided data chunk has been read completely
    KMLR_WRONG_EOF = 2,
    WrongEOF = 2,  //--Unexpected EOF detected
    KMLR_ERROR = 3,
    Error = 3,  //--Some error has occurred
    KMLR_KEY_TOO_BIG = 4,
    KeyTooBig = 4,  //--Attempted to write key name with length exceeded its maximum length
    KMLR_LENGTH_TOO_BIG = 5,
    /// <summary>
    /// 2^31 is one more than int.MaxValue.
    /// </summary>
    LengthTooBig = 5   //--Length of data block exceeded 2^31
};

//end namespace
}
