/*
 * Declares enumerations that name Windows foundation libraries, .NET Framework versions, IIS
 * versions and IIS components; nothing here consumes them.
 */
namespace MimeMex.DO
{
    using Microsoft.Win32;

   

    public enum WindowsFoundationLibrary
        {
        WCF,   
        WPF,   
        WF,    
        CardSpace
        }

    public enum FrameworkVersion
        {
        Fx10,   
        Fx11,   
        Fx20,   
        Fx30,   
        Fx35    
        }

    public enum InternetInformationServicesVersion
        {
        IIS4,
        IIS5,
        IIS51,
        IIS6,
        IIS7
        }

    /// <summary>
    /// No explicit values are set, so each member's number is its position from zero (Common is 0,
    /// TSWebClient is 15), and reordering changes any stored or compared value.
    /// </summary>
    public enum InternetInformationServicesComponent
        {
        Common,
        ASP,
        FTP,
        InetMgr,
        InternetDataConnector,
        NNTP,
        ServerSideIncludes,
        SMTP,
        WebDAV,
        WWW,
        RemoteAdmin,
        BitsISAPI,
        Bits,
        FrontPageExtensions,
        InternetPrinting,               
        TSWebClient
        }



    }
