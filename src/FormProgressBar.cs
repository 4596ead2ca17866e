namespace CPS_NoneDisplay
{
    /// <summary>
    /// Only the operation password that FileTools saves and reads; the progress window and the
    /// radio protocol it ran are not part of these sources.
    /// </summary>
    public class FormProgressBar
    {
        public static string OptPwd = "";
    }
}
