// Stand-in for the NetOffice core (the COM wrapper library is not served here): the base class that
// every Office object of these stand-ins derives from, with only the members the add-in calls.
using System;

namespace NetOffice
{
    public class COMObject : IDisposable
    {
        public COMObject() { }

        public COMObject(COMObject parentObject, object comProxy) { }

        // Every member of the stand-ins is there, so an entity is available when the object has it.
        public bool EntityIsAvailable(string name)
        {
            return GetType().GetMember(name).Length > 0;
        }

        public virtual void Dispose() { }
    }
}

namespace Extensibility
{
    // Stand-in for the COM add-in interface that Office calls on an add-in.
    public enum ext_ConnectMode { ext_cm_AfterStartup = 0, ext_cm_Startup = 1, ext_cm_External = 2, ext_cm_CommandLine = 3 }

    public enum ext_DisconnectMode { ext_dm_HostShutdown = 0, ext_dm_UserClosed = 1 }

    public interface IDTExtensibility2
    {
        void OnConnection(object Application, ext_ConnectMode ConnectMode, object AddInInst, ref Array custom);
        void OnDisconnection(ext_DisconnectMode RemoveMode, ref Array custom);
        void OnAddInsUpdate(ref Array custom);
        void OnStartupComplete(ref Array custom);
        void OnBeginShutdown(ref Array custom);
    }
}

namespace NetOffice.OfficeApi
{
    // Stand-in for the Office ribbon interfaces: the host stand-in builds the controls.
    public interface IRibbonControl
    {
        string Id { get; }
        string Tag { get; }
        object Context { get; }
    }

    public interface IRibbonUI
    {
        void Invalidate();
        void InvalidateControl(string controlID);
    }

    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }
}

namespace NetOffice.OfficeApi.Enums
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0 }
    public enum MsoShapeType { msoAutoShape = 1, msoLine = 9 }
    public enum MsoArrowheadStyle { msoArrowheadNone = 1, msoArrowheadTriangle = 2 }
}
