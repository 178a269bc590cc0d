// Stand-in for the web screen runtime that loads the screen extension, a host program that
// can't be had here: the types the extension names, with the members that are called on them,
// and a session manager whose message object keeps every message added to it.
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
    /// <summary>The plain screen methods through which the runtime calls a screen.</summary>
    public interface IILBO
    {
        IControl GetControl(string sControlID);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
        IGlobalVariable GetVariable(string sVariable);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        bool PreProcess1();
        bool PreProcess2();
        bool PreProcess3();
        void ResetControls();
        void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
        void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
        string GetDisplayURL(string sTabName);
    }

    public interface IContext
    {
        object GetContextValue(string sContextName);
        void SetContextValue(string sContextName, object sContextValue);
    }

    public interface IGlobalVariable { }

    public interface IScreenObjectLauncher { }

    public interface IDataBroker { }
}

namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl { }
}

namespace Ramco.VW.RT.State
{
    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetails, string sLevel);
    }

    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    /// <summary>Keeps each added message as its five values, in the order they were passed.</summary>
    public class SessionManager : ISessionManager
    {
        public readonly List<string[]> Messages = new List<string[]>();

        public IMessage GetMessageObject()
        {
            return new MessageList(Messages);
        }

        private class MessageList : IMessage
        {
            private readonly List<string[]> messages;

            public MessageList(List<string[]> messages)
            {
                this.messages = messages;
            }

            public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetails, string sLevel)
            {
                messages.Add(new[] { sErrNumber, sErrMessage, sMethod, sDetails, sLevel });
            }
        }
    }

    public class VWRequestState { }
}

namespace Plf.Ramco.WebCallout.Interface
{
    public interface IIlboCallOut { }
}
