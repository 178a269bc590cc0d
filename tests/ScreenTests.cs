/*
 * Checks each group of screen methods: the plain IILBO or IContext call and its Start, End and
 * ErrHdlr hooks must give neutral results, such as empty strings, one instance, null controls,
 * true for each go-ahead call and empty target URLs. Most hooks are called twice, once with a
 * Dictionary and once with a Hashtable of context items, both held in fields and passed by ref.
 * Ref arguments are read back afterwards to see that they still hold their values. The last test
 * opens a request with Program.OpenRequest, checks what FillMessageObject stores in the session
 * manager and then clears the current request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace flmntdly_.Tests
{
    // Holds the screen as the runtime does: IILBO and IContext for the plain methods, the class for its hooks.
    public class ScreenTests
    {
        /// <summary>
        /// This field can be readonly because the screen is never passed by ref; the fields below
        /// are, and a readonly field cannot be a ref argument outside a constructor.
        /// </summary>
        private readonly flmntdlyent screen = new flmntdlyent();
        /// <summary>
        /// xUnit builds a new class instance for each test, so these items start empty in every
        /// test even though hooks receive them by ref.
        /// </summary>
        private Dictionary<string, object> items = new Dictionary<string, object>();
        /// <summary>
        /// The Hashtable counterpart of items, passed to the hooks' Hashtable overloads.
        /// </summary>
        private Hashtable table = new Hashtable();
        private string link = "lnk", name = "item", tab = "tab", task = "task";
        private long instance = 1;
        /// <summary>
        /// An element named screen, whose name is checked after the data hooks to show that the
        /// node passed by ref still has it.
        /// </summary>
        private XmlNode node = new XmlDocument().CreateElement("screen");

        /// <summary>
        /// Gives interface calls on the screen, the way the runtime reaches the plain methods.
        /// </summary>
        private IILBO Ilbo { get { return screen; } }

        [Fact]
        public void DataItemsAreEmptyWithOneInstance()
        {
            string value = "v";
            Exception ex = new Exception();
            // The plain call and all six hooks are expected to return an empty string for this
            // item.
            Assert.Equal("", Ilbo.GetDataItem(link, name, instance));
            // The Dictionary and Hashtable overloads of each hook are checked alike.
            Assert.Equal("", screen.GetDataItem_Start(ref link, ref name, ref instance, ref items));
            Assert.Equal("", screen.GetDataItem_Start(ref link, ref name, ref instance, ref table));
            Assert.Equal("", screen.GetDataItem_End(ref link, ref name, ref instance, ref items));
            Assert.Equal("", screen.GetDataItem_End(ref link, ref name, ref instance, ref table));
            Assert.Equal("", screen.GetDataItem_ErrHdlr(ref link, ref name, ref instance, ref items, ref ex));
            Assert.Equal("", screen.GetDataItem_ErrHdlr(ref link, ref name, ref instance, ref table, ref ex));
            // Instance counts are expected to be 1 from the plain call and from every hook
            // variant.
            Assert.Equal(1, Ilbo.GetDataItemInstances(link, name));
            Assert.Equal(1, screen.GetDataItemInstances_Start(ref link, ref name, ref items));
            Assert.Equal(1, screen.GetDataItemInstances_Start(ref link, ref name, ref table));
            Assert.Equal(1, screen.GetDataItemInstances_End(ref link, ref name, ref items));
            Assert.Equal(1, screen.GetDataItemInstances_End(ref link, ref name, ref table));
            Assert.Equal(1, screen.GetDataItemInstances_ErrHdlr(ref link, ref name, ref items, ref ex));
            Assert.Equal(1, screen.GetDataItemInstances_ErrHdlr(ref link, ref name, ref table, ref ex));
            // value goes by ref through six setter hooks, and the assert after them expects it
            // still to read v.
            Ilbo.SetDataItem(link, name, instance, value);
            screen.SetDataItem_Start(ref link, ref name, ref instance, ref value, ref items);
            screen.SetDataItem_Start(ref link, ref name, ref instance, ref value, ref table);
            screen.SetDataItem_End(ref link, ref name, ref instance, ref value, ref items);
            screen.SetDataItem_End(ref link, ref name, ref instance, ref value, ref table);
            screen.SetDataItem_ErrHdlr(ref link, ref name, ref instance, ref value, ref items, ref ex);
            screen.SetDataItem_ErrHdlr(ref link, ref name, ref instance, ref value, ref table, ref ex);
            Assert.Equal("v", value);
        }

        [Fact]
        public void ControlAndVariableLookupsLeaveTheRuntimeToResolve()
        {
            string control = "btn", variable = "var";
            Exception ex = new Exception();
            // Control lookups give null whether asked through IILBO or through any of the six
            // hooks.
            Assert.Null(Ilbo.GetControl(control));
            Assert.Null(screen.GetControl_Start(ref items, ref control));
            Assert.Null(screen.GetControl_Start(ref table, ref control));
            Assert.Null(screen.GetControl_End(ref items, ref control));
            Assert.Null(screen.GetControl_End(ref table, ref control));
            Assert.Null(screen.GetControl_ErrHdlr(ref items, ref control, ref ex));
            Assert.Null(screen.GetControl_ErrHdlr(ref table, ref control, ref ex));
            // Variable lookups also give null, for both item overloads.
            Assert.Null(Ilbo.GetVariable(variable));
            Assert.Null(screen.GetVariable(ref variable, ref items));
            Assert.Null(screen.GetVariable(ref variable, ref table));
        }

        [Fact]
        public void TasksGoAheadWithNoTargetUrl()
        {
            IContext context = screen;
            // A real session manager, so the message object handed to the hooks can be used.
            ISessionManager manager = new SessionManager();
            IMessage message = manager.GetMessageObject();
            // Launcher and broker are null, as in the host program.
            IScreenObjectLauncher launcher = null;
            IDataBroker broker = null;
            bool result = true;
            Exception ex = new Exception();
            // Collects the out URL of each call so that one assert at the end can check them all.
            var urls = new List<string>();
            string url;
            Assert.True(Ilbo.PerformTask("btn", "click", "", out url)); urls.Add(url);
            Assert.True(screen.PerformTask_Start("btn", "click", "", out url, ref items)); urls.Add(url);
            Assert.True(screen.PerformTask_Start("btn", "click", "", out url, ref table)); urls.Add(url);
            Assert.True(screen.PerformTask_After_Context("btn", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker)); urls.Add(url);
            Assert.True(screen.PerformTask_After_Context("btn", "click", "", out url, ref table, ref context, ref manager, ref message, ref launcher, ref broker)); urls.Add(url);
            Assert.True(screen.PerformTask_Before_ExecuteService("btn", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker)); urls.Add(url);
            Assert.True(screen.PerformTask_Before_ExecuteService("btn", "click", "", out url, ref table, ref context, ref manager, ref message, ref launcher, ref broker)); urls.Add(url);
            Assert.True(screen.PerformTask_After_ExecuteService("btn", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result)); urls.Add(url);
            Assert.True(screen.PerformTask_After_ExecuteService("btn", "click", "", out url, ref table, ref context, ref manager, ref message, ref launcher, ref broker, ref result)); urls.Add(url);
            Assert.True(screen.PerformTask_End("btn", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result)); urls.Add(url);
            Assert.True(screen.PerformTask_End("btn", "click", "", out url, ref table, ref context, ref manager, ref message, ref launcher, ref broker, ref result)); urls.Add(url);
            // Even the error handler, given an exception, is expected to return true.
            Assert.True(screen.PerformTask_ErrHdlr("btn", "click", "", out url, ref items, ref ex)); urls.Add(url);
            Assert.True(screen.PerformTask_ErrHdlr("btn", "click", "", out url, ref table, ref ex)); urls.Add(url);
            // Thirteen calls, each expected to set an empty target URL; a null URL would fail this
            // check.
            Assert.All(urls, u => Assert.Equal("", u));
        }

        [Fact]
        public void ScreenAndTaskDataReturnAndDisplayUrlIsEmpty()
        {
            // ex is only handed to the error handlers.
            Exception ex = new Exception();
            // These void data calls only need to return without throwing; the node check below is
            // their one assertion.
            Ilbo.GetScreenData(tab, node);
            screen.GetScreenData_Start(ref tab, ref node, ref items);
            screen.GetScreenData_Start(ref tab, ref node, ref table);
            screen.GetScreenData_End(ref tab, ref node, ref items);
            screen.GetScreenData_End(ref tab, ref node, ref table);
            screen.GetScreenData_ErrHdlr(ref tab, ref node, ref items, ref ex);
            screen.GetScreenData_ErrHdlr(ref tab, ref node, ref table, ref ex);
            Ilbo.UpdateScreenData(tab, node);
            screen.UpdateScreenData_Start(ref tab, ref node, ref items);
            screen.UpdateScreenData_Start(ref tab, ref node, ref table);
            screen.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref items);
            screen.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref table);
            screen.UpdateScreenData_End(ref tab, ref node, ref items);
            screen.UpdateScreenData_End(ref tab, ref node, ref table);
            screen.UpdateScreenData_ErrHdlr(ref tab, ref node, ref items, ref ex);
            screen.UpdateScreenData_ErrHdlr(ref tab, ref node, ref table, ref ex);
            // GetTaskData hooks take no item collection, so each is called once.
            Ilbo.GetTaskData(tab, task, node);
            screen.GetTaskData_Start(ref tab, ref task, ref node);
            screen.GetTaskData_End(ref tab, ref task, ref node);
            screen.GetTaskData_ErrHdlr(ref tab, ref task, ref node, ref ex);
            // node went by ref through every data hook and must still be named screen.
            Assert.Equal("screen", node.Name);
            // The display URL is expected to be empty from the plain call and from all three
            // hooks.
            Assert.Equal("", Ilbo.GetDisplayURL(tab));
            Assert.Equal("", screen.GetDisplayURL_Start(ref tab));
            Assert.Equal("", screen.GetDisplayURL_End(ref tab));
            Assert.Equal("", screen.GetDisplayURL_ErrHdlr(ref tab, ref ex));
        }

        [Fact]
        public void PreProcessingGoesAhead()
        {
            Exception ex = new Exception();
            // All three preprocessing steps are expected to go ahead through the interface.
            Assert.True(Ilbo.PreProcess1());
            Assert.True(Ilbo.PreProcess2());
            Assert.True(Ilbo.PreProcess3());
            // Each step's hooks, including the After_ExecuteService ones of steps 2 and 3 and the
            // error handlers, must return true for both item types.
            Assert.True(screen.PreProcess1_Start(ref items));
            Assert.True(screen.PreProcess1_Start(ref table));
            Assert.True(screen.PreProcess1_End(ref items));
            Assert.True(screen.PreProcess1_End(ref table));
            Assert.True(screen.PreProcess1_ErrHdlr(ref items, ref ex));
            Assert.True(screen.PreProcess1_ErrHdlr(ref table, ref ex));
            Assert.True(screen.PreProcess2_Start(ref items));
            Assert.True(screen.PreProcess2_Start(ref table));
            Assert.True(screen.PreProcess2_After_ExecuteService(ref items));
            Assert.True(screen.PreProcess2_After_ExecuteService(ref table));
            Assert.True(screen.PreProcess2_End(ref items));
            Assert.True(screen.PreProcess2_End(ref table));
            Assert.True(screen.PreProcess2_ErrHdlr(ref items, ref ex));
            Assert.True(screen.PreProcess2_ErrHdlr(ref table, ref ex));
            Assert.True(screen.PreProcess3_Start(ref items));
            Assert.True(screen.PreProcess3_Start(ref table));
            Assert.True(screen.PreProcess3_After_ExecuteService(ref items));
            Assert.True(screen.PreProcess3_After_ExecuteService(ref table));
            Assert.True(screen.PreProcess3_End(ref items));
            Assert.True(screen.PreProcess3_End(ref table));
            Assert.True(screen.PreProcess3_ErrHdlr(ref items, ref ex));
            Assert.True(screen.PreProcess3_ErrHdlr(ref table, ref ex));
        }

        [Fact]
        public void ScreenLifecycleGoesAheadAndLeavesPassedExceptions()
        {
            ISessionManager manager = new SessionManager();
            IContext context = screen;
            // ex starts as the very object in passed, so the identity check at the end shows that
            // no ErrHdlr hook put another exception in it.
            Exception passed = new Exception("passed"), ex = passed;
            // The four constructor hooks are expected to return true.
            Assert.True(screen.Constructor_Start(ref items));
            Assert.True(screen.Constructor_Start(ref table));
            Assert.True(screen.Constructor_After_AddViewInfo(ref items));
            Assert.True(screen.Constructor_After_AddViewInfo(ref table));
            Assert.True(screen.Constructor_After_InitializeControls(ref items));
            Assert.True(screen.Constructor_After_InitializeControls(ref table));
            Assert.True(screen.Constructor_End(ref items));
            Assert.True(screen.Constructor_End(ref table));
            screen.AddViewInfo_Start(ref items);
            screen.AddViewInfo_Start(ref table);
            screen.AddViewInfo_After_Context(ref items, ref manager, ref context);
            screen.AddViewInfo_After_Context(ref table, ref manager, ref context);
            screen.AddViewInfo_End(ref items, ref manager, ref context);
            screen.AddViewInfo_End(ref table, ref manager, ref context);
            screen.AddViewInfo_ErrHdlr(ref items, ref manager, ref context, ref ex);
            screen.AddViewInfo_ErrHdlr(ref table, ref manager, ref context, ref ex);
            screen.InitializeControls_Start(ref items);
            screen.InitializeControls_Start(ref table);
            screen.InitializeControls_End(ref items);
            screen.InitializeControls_End(ref table);
            screen.InitializeControls_ErrHdlr(ref items, ref ex);
            screen.InitializeControls_ErrHdlr(ref table, ref ex);
            // ResetControls returns nothing, so its hooks only need to finish without throwing.
            Ilbo.ResetControls();
            screen.ResetControls_Start(ref items);
            screen.ResetControls_Start(ref table);
            screen.ResetControls_End(ref items);
            screen.ResetControls_End(ref table);
            screen.ResetControls_ErrHdlr(ref items, ref ex);
            screen.ResetControls_ErrHdlr(ref table, ref ex);
            // Same, not Equal: after all the ref calls the exception and the context must be the
            // same objects, with context still the screen itself.
            Assert.Same(passed, ex);
            Assert.Same(screen, context);
        }

        [Fact]
        public void ContextValues()
        {
            IContext context = screen;
            string contextName = "ctx";
            object value = 5;
            Exception ex = new Exception();
            // The plain lookup is expected to return a boxed true for this name, while every hook
            // returns null.
            Assert.Equal(true, context.GetContextValue(contextName));
            Assert.Null(screen.GetContextValue_Start(ref contextName, ref items));
            Assert.Null(screen.GetContextValue_Start(ref contextName, ref table));
            Assert.Null(screen.GetContextValue_End(ref contextName, ref items));
            Assert.Null(screen.GetContextValue_End(ref contextName, ref table));
            Assert.Null(screen.GetContextValue_ErrHdlr(ref contextName, ref items, ref ex));
            Assert.Null(screen.GetContextValue_ErrHdlr(ref contextName, ref table, ref ex));
            // value is an object holding a boxed 5 and goes by ref through six hooks; the assert
            // at the end expects it still to equal 5.
            context.SetContextValue(contextName, value);
            screen.SetContextValue_Start(ref contextName, ref value, ref items);
            screen.SetContextValue_Start(ref contextName, ref value, ref table);
            screen.SetContextValue_End(ref contextName, ref value, ref items);
            screen.SetContextValue_End(ref contextName, ref value, ref table);
            screen.SetContextValue_ErrHdlr(ref contextName, ref value, ref items, ref ex);
            screen.SetContextValue_ErrHdlr(ref contextName, ref value, ref table, ref ex);
            Assert.Equal(5, value);
        }

        [Fact]
        public void ServiceExecutionGoesAhead()
        {
            string service = "svc";
            Exception ex = new Exception();
            // ar is null and is passed by value to the EndPerformTask hooks and by ref to the
            // EndExecuteService ones.
            IAsyncResult ar = null;
            VWRequestState state = new VWRequestState();
            IContext context = screen;
            ISessionManager manager = new SessionManager();
            IMessage message = manager.GetMessageObject();
            IScreenObjectLauncher launcher = null;
            IDataBroker broker = null;
            bool result = true;
            // Service hooks, BeginPerformTask hooks with a null first argument and a new request
            // state, and End hooks with a null async result are all expected to return true.
            Assert.True(screen.ExecuteService_Start(ref service));
            Assert.True(screen.ExecuteService_End(ref service));
            // Given the service name and a new exception, the error handler is still expected to
            // go ahead.
            Assert.True(screen.ExecuteService_ErrHdlr(ref service, ref ex));
            Assert.True(screen.BeginPerformTask_Start(null, state, ref items));
            Assert.True(screen.BeginPerformTask_After_Context(null, state, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Assert.True(screen.BeginPerformTask_Before_ExecuteService(null, state, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Assert.True(screen.BeginPerformTask_After_ExecuteService(null, state, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result));
            Assert.True(screen.BeginPerformTask_End(null, state, ref items));
            Assert.True(screen.BeginPerformTask_ErrHdlr(null, state, ref items, ref ex));
            Assert.True(screen.EndPerformTask_Start(ar));
            Assert.True(screen.EndPerformTask_After_Context(ar, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Assert.True(screen.EndPerformTask_After_ExecuteService(ar, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result));
            Assert.True(screen.EndPerformTask_End(ar, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result));
            Assert.True(screen.EndPerformTask_ErrHdlr(ar, ref items, ref ex));
            Assert.True(screen.BeginExecuteService_Start(null, state));
            Assert.True(screen.BeginExecuteService_ErrHdlr(null, state, ref ex));
            Assert.True(screen.EndExecuteService_End(ref ar));
            Assert.True(screen.EndExecuteService_ErrHdlr(ref ar, ref ex));
        }

        [Fact]
        public void FillMessageObjectAddsOneEntryToTheSessionManager()
        {
            // Sets HttpContext.Current with a session that holds manager, which is where
            // FillMessageObject finds it.
            SessionManager manager = Program.OpenRequest();
            try
            {
                screen.FillMessageObject("flmntdlyent : PerformTask()", "ILBO0009", "failed");
            }
            finally
            {
                // Clearing the current request in finally keeps it from reaching later code even
                // when the call throws, and it sets up the second call below.
                HttpContext.Current = null;
            }
            // Assert.Single fails unless exactly one message was added, and it returns that
            // message.
            string[] entry = Assert.Single(manager.Messages);
            // The stored order is number, message, method, empty details, then level 5, so the
            // call's first argument, the method text, ends up third.
            Assert.Equal(new[] { "ILBO0009", "failed", "flmntdlyent : PerformTask()", "", "5" }, entry);

            // With no current request this call must not add to manager, so the count stays at
            // one.
            screen.FillMessageObject("flmntdlyent : PerformTask()", "ILBO0009", "failed");
            Assert.Single(manager.Messages);
        }
    }
}
