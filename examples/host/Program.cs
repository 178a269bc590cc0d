// Does the web screen runtime's part for the maintenance-entry screen: gives one request a
// session holding the stand-in session manager, walks a screen load and one task through the
// screen extension, reports one failure of that task and prints the session's messages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

namespace flmntdly_
{
    /// <summary>
    /// Plays one request through the screen from the command line and prints each call's result,
    /// one line per call.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With fewer than two arguments it prints the usage line and returns 1 before any
            // request is opened, so HttpContext.Current is never set.
            if (args.Length < 2)
            {
                Console.WriteLine("usage: mono host.exe <control ID> <event name>");
                return 1;
            }
            // Every task call gets the same empty event details, and sTargetURL needs no start
            // value because each call assigns it as an out argument before it is printed.
            string sControlID = args[0], sEventName = args[1], sEventDetails = "", sTargetURL;

            // The request has to be open before FillMessageObject runs at the end, since that call
            // looks for the session manager in the session; this object is kept to read its
            // Messages afterwards.
            SessionManager sessionManager = OpenRequest();
            flmntdlyent screen = new flmntdlyent();
            IILBO ilbo = screen;
            IContext context = screen;
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            // These interface-typed copies exist because a ref argument must have exactly the
            // parameter's type, so sessionManager and screen cannot be passed directly.
            ISessionManager ISManager = sessionManager;
            IContext ISMContext = context;
            // This message object appends to sessionManager.Messages, so anything a hook adds
            // through IMsg is printed with the rest at the end.
            IMessage IMsg = sessionManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            // Starts true and goes by ref to both hooks after the service, so a value set by
            // PerformTask_After_ExecuteService is what PerformTask_End receives.
            bool bServiceResult = true;
            // The task's service, named here after its event.
            string sServiceName = sEventName;

            Print("Constructor_Start", screen.Constructor_Start(ref htContextItems));
            screen.AddViewInfo_Start(ref htContextItems);
            Print("AddViewInfo_Start", "done");
            screen.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            Print("AddViewInfo_After_Context", "done");
            screen.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Print("AddViewInfo_End", "done");
            Print("Constructor_After_AddViewInfo", screen.Constructor_After_AddViewInfo(ref htContextItems));
            screen.InitializeControls_Start(ref htContextItems);
            Print("InitializeControls_Start", "done");
            screen.InitializeControls_End(ref htContextItems);
            Print("InitializeControls_End", "done");
            Print("Constructor_After_InitializeControls", screen.Constructor_After_InitializeControls(ref htContextItems));
            Print("Constructor_End", screen.Constructor_End(ref htContextItems));

            // The control ID doubles as the link ID and the data item name, and instance 1 is
            // asked for.
            Print("GetControl", ilbo.GetControl(sControlID));
            Print("GetDataItem", ilbo.GetDataItem(sControlID, sControlID, 1));
            Print("GetDataItemInstances", ilbo.GetDataItemInstances(sControlID, sControlID));
            Print("GetContextValue", context.GetContextValue(sControlID));

            Print("PreProcess1", ilbo.PreProcess1());
            Print("PerformTask_Start", screen.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems), sTargetURL);
            Print("PerformTask_After_Context", screen.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            Print("PerformTask_Before_ExecuteService", screen.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            // The service name goes by ref, so a name changed by ExecuteService_Start is the one
            // ExecuteService_End receives.
            Print("ExecuteService_Start", screen.ExecuteService_Start(ref sServiceName));
            Print("ExecuteService_End", screen.ExecuteService_End(ref sServiceName));
            Print("PerformTask_After_ExecuteService", screen.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            Print("PerformTask_End", screen.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            Print("PerformTask", ilbo.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL), sTargetURL);

            // The method text quotes the three task arguments; with btn and click it reads
            // flmntdlyent : PerformTask(sControlID = "btn",  sEventName = "click", sEventDetails =
            // "").
            screen.FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", "The task could not be completed.");
            foreach (string[] message in sessionManager.Messages)
            {
                // Each entry is printed as its five values in the order they were added: number,
                // message, method, details and level.
                Console.WriteLine("message: " + string.Join(" | ", message));
            }
            return 0;
        }

        /// <summary>
        /// Makes the current HTTP request, with a session that holds a new session manager under
        /// "SessionManager", where FillMessageObject reads it.
        /// </summary>
        public static SessionManager OpenRequest()
        {
            SessionManager sessionManager = new SessionManager();
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            // Without a session attached, HttpContext.Current.Session would be null and the store
            // below would fail; the container is new, in-process, cookie-based and writable, with
            // a 20 minute timeout.
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("host",
                new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current.Session["SessionManager"] = sessionManager;
            return sessionManager;
        }

        /// <summary>
        /// A null result prints as the word null, not as an empty value.
        /// </summary>
        private static void Print(string sCall, object result)
        {
            Console.WriteLine(sCall + ": " + (result ?? "null"));
        }

        /// <summary>
        /// Used for the task calls; it shows the bool result together with the target URL in
        /// quotes.
        /// </summary>
        private static void Print(string sCall, bool result, string sTargetURL)
        {
            Console.WriteLine(sCall + ": " + result + ", target URL \"" + sTargetURL + "\"");
        }
    }
}
