/*
 * Supplies a screen class whose methods, on success, return a fixed value or do nothing, so the
 * host gets null controls, empty strings, a count of 1 or true wherever it asks. The class has no
 * fields, so no call depends on an earlier one and the methods may be invoked in any order. Most
 * hook methods come in pairs that differ only in taking a Dictionary<string, object> or a
 * Hashtable of context items. In most methods a failure takes one route: FillMessageObject records
 * a message on the session's message object, then the method rethrows wrapped or, in the
 * PerformTask hooks, returns false.
 */
using System;
using System.Collections.Generic;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Xml;
using System.Collections;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;
 
namespace flmntdly_
{
    /// <summary>
    /// Declares no fields or constructor logic, so an instance carries no state between calls.
    /// Every method reads only its parameters, and most read even those only when building an error
    /// message.
    /// </summary>
    public class flmntdlyent : IILBO, IContext, IIlboCallOut
    {
        #region Methods

        /// <summary>
        /// Returns null for every control id, so a caller looking up any control here gets no
        /// control object back. The methods in this first group tag their messages with the prefix
        /// ep_ui_prf, while the hook methods further down use flmntdlyent.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                // The method text is built from the argument, so sControlID = btn1 gives ep_ui_prf
                // : GetControl(sControlID = "btn1"). It is recorded under code ILBO0004 together
                // with the caught exception's message.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                // The new exception is a plain Exception carrying the same message, with the
                // caught exception as InnerException. A caller that catches a specific type such
                // as XmlException will not match the outer object and has to inspect
                // InnerException instead.
                throw new Exception(e.Message, e);

            }
        }

        /// <summary>
        /// Answers an empty string for any link, data item and instance. Because nInstance is a
        /// long, instance numbers beyond int range are accepted without conversion.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                // Concatenation turns the long nInstance into text, so nInstance = 3 yields
                // nInstance = 3) with no quotes, while the two string arguments appear in quotes.
                // Code ILBO0005 ties this message to the GetDataItem hooks further down.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Accepts a value for a data item and discards it. Nothing is stored, so a later
        /// GetDataItem for the same link, item and instance still returns an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                // sValue is copied between quotes without escaping, so a value that contains a
                // quote character appears as is inside the recorded text.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Receives the screen XML for a tab and leaves it untouched: the node is neither read nor
        /// modified, and sTabName is not examined.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                 
            }
            catch (Exception e)
            {

                // OuterXml serialises the whole node into the message, so the recorded text grows
                // with the size of the screen XML passed in.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Reports no global variable: every name yields null, so a caller has to handle a null
        /// IGlobalVariable before it uses the result.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Reports success for any control, event and details string, whatever their values, and
        /// sends no navigation target.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // Assigned before the try block, so the caller's URL is empty on every path, the
            // throwing one included.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                // Code ILBO0009 is shared with every PerformTask hook below, but this method
                // rethrows after logging, while those hooks log and return false.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Reports one instance for every link and data item, so a caller that loops over the
        /// returned count visits a single instance.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true with no work done. Any statement placed before the return is covered by the
        /// catch, which logs under ILBO0011 and rethrows wrapped.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true for the second pre-process step. A statement added before the return would
        /// be covered by the catch, which logs under ILBO0012 and rethrows.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true for the third pre-process step. Anything added before the return is covered
        /// by the catch, which logs under ILBO0013 and rethrows.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Resets nothing, since the class holds no controls. A failure inside would be logged with
        /// code ILBO0002, the same code the ResetControls hooks use.
        /// </summary>
        public void ResetControls()
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo as passed, so the caller finds no screen data added to the node.
        /// Failures in here would be logged as ILBO0016.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Takes a tab name, a task name and screen XML and adds nothing to the node. The ILBO0017
        /// message includes all three, with the node written out in full through OuterXml.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Gives an empty URL for every tab name, so a caller that uses the result receives an
        /// empty string rather than null.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Discards the named value. With no field to hold it, a following GetContextValue cannot
        /// return it and answers true whatever the name.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                // sContextValue is an object concatenated without quotes, so 42 is recorded as
                // sContextValue = 42. A null value is recorded as sContextValue = with nothing
                // after the equals sign, because string concatenation treats null as empty.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns the boxed bool true for any context name, unlike the GetContextValue hooks
        /// further down, which return null. A caller that casts the result to string gets an
        /// InvalidCastException.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true for the Dictionary variant of the first constructor hook without reading
        /// the context items. Because the parameter is ref, an assignment here would replace the
        /// caller's dictionary reference, and none is made.
        /// </summary>
        public bool Constructor_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                // The constructor hooks skip FillMessageObject and only wrap and rethrow, so a
                // failure in them leaves no entry in the session message object.
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload with the same body. C# overload resolution picks it by the static
        /// type of the ref argument, so behaviour added to one overload has to be added to the
        /// other to keep both callers alike.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true for the step after view information is added, touching neither the
        /// dictionary nor any entry in it.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {

                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable twin of the hook above, returning true with the table left as passed.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {

                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true for the point after control initialisation; no controls are read or
        /// changed.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {

                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable version, with the same true result and no use of the table.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {

                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Final constructor hook, returning true with the context items untouched.
        /// </summary>
        public bool Constructor_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {

                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable version of the final constructor hook, with the same result.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception e)
            {

                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Runs nothing at the start of control initialisation. A failure inside would be logged
        /// under ILBO0001 with the method text flmntdlyent : InitializeControls(), which lists no
        /// arguments.
        /// </summary>
        public void InitializeControls_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload with the same empty body and the same ILBO0001 message.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End of control initialisation. Nothing is done, so the caller's dictionary reference
        /// comes back through the ref parameter unchanged.
        /// </summary>
        public void InitializeControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the end hook, equally empty.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Receives by ref the exception raised during initialisation and leaves it alone, so the
        /// caller still holds the same exception object after the call; nothing here replaces or
        /// clears it.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable variant; exx is likewise neither read nor reassigned.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Start of the reset sequence. It does nothing and shares code ILBO0002 with ResetControls
        /// above.
        /// </summary>
        public void ResetControls_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the reset start hook, with the same empty body.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End of the reset sequence; the context items are left as passed.
        /// </summary>
        public void ResetControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the reset end hook.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Reset error hook. It receives the exception by ref and neither reads nor replaces it, so
        /// whatever the caller does next sees the original exception.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the reset error hook, identical in effect.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Start of adding view information. No view is added, and a failure would be logged with
        /// the argument-free text flmntdlyent : AddViewInfo() under ILBO0003.
        /// </summary>
        public void AddViewInfo_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the view information start hook.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Receives the session manager and context by ref after the context step. Neither is read
        /// or reassigned, so the caller holds the same references after the call.
        /// </summary>
        public void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload; the manager and context references pass through unchanged here as
        /// well.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End of adding view information; all three ref arguments come back as they went in.
        /// </summary>
        public void AddViewInfo_End(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the view information end hook.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// View information error hook, receiving the exception by ref alongside the manager and
        /// context. None of the four ref arguments is changed.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the view information error hook.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Start hook for control lookup. It returns null and leaves sControlID as passed even
        /// though it is ref, so the caller's id is not rewritten here.
        /// </summary>
        public IControl GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload, returning null as well.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for control lookup, returning null for any id.
        /// </summary>
        public IControl GetControl_End(ref Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the lookup end hook.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for control lookup. It returns null and leaves the exception exx as received.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the lookup error hook.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Argument order differs from the earlier hooks: link, item name and instance come first
        /// and the context items last, all by ref. The result is an empty string for every
        /// combination.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload, also answering an empty string.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for reading a data item; returns an empty string and leaves all four ref
        /// arguments as passed.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the read end hook.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for reading a data item. It returns an empty string and does not look at exx.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the read error hook.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Start hook for instance counting. It answers 1 for any link and item, matching
        /// GetDataItemInstances.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload, also answering 1.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for instance counting, returning 1 with the ref arguments unchanged.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the counting end hook.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for instance counting. It still answers 1 and ignores exx.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the counting error hook.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Start hook for writing a data item. sValue arrives by ref, so an assignment here would
        /// change the caller's variable, but none is made.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the write start hook.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for writing a data item; nothing is stored in the context items.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the write end hook.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for writing a data item. Here the exception parameter is named ex rather than
        /// exx, and it is left as received.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the write error hook.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Reached only by calls that pass two ref arguments, because the one-argument GetVariable
        /// takes a plain string. Like that method, it returns null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload, returning null too.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Assigns the out URL before the try, since C# requires every out parameter to be set
        /// before the method returns. A caller therefore reads an empty string even when this
        /// returns false.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                // Logs and returns false instead of rethrowing, so a failure in this hook reaches
                // the caller as a false result while sTargetURL stays empty.
                return false;
            }
        }
        /// <summary>
        /// Hashtable overload of the task start hook, with the same empty URL and true result.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Receives the context, session manager, message object, launcher and data broker by ref.
        /// All of them come back to the caller unchanged, and the result is true.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }
        /// <summary>
        /// Hashtable overload of the after-context hook.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Hook before the service runs. It returns true, so nothing here stops the service from
        /// being called, and the URL stays empty.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }
        /// <summary>
        /// Hashtable overload of the before-service hook.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// bServiceResult arrives by ref and is left as passed, so a false service result stays
        /// false for the caller, while the hook itself still returns true.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }
        /// <summary>
        /// Hashtable overload of the after-service hook.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Final task hook. It returns true with an empty URL and the service result untouched.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }
        /// <summary>
        /// Hashtable overload of the final task hook.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Task error hook. It returns true without reading ex, so the result does not depend on
        /// what the exception contains.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }
        /// <summary>
        /// Hashtable overload of the task error hook.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
            }
        }

        /// <summary>
        /// Start hook for screen updates. The tab name and node are by ref, and neither is read nor
        /// replaced.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {

                FillMessageObject("flmntdlyent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the update start hook.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {

                FillMessageObject("flmntdlyent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Hook for the tab-name branch of screen updates. Nothing in the node is read, so every
        /// tab name leads to the same empty result.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {

                FillMessageObject("flmntdlyent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the tab-name hook.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {

                FillMessageObject("flmntdlyent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for screen updates; the node reference the caller holds is unchanged
        /// afterwards.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {

                FillMessageObject("flmntdlyent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the update end hook.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {

                FillMessageObject("flmntdlyent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for screen updates. It leaves ex, the tab name and the node as received.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                 
            }
            catch (Exception e)
            {

                FillMessageObject("flmntdlyent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the update error hook.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                 
            }
            catch (Exception e)
            {

                FillMessageObject("flmntdlyent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Start of the first pre-process step. It returns true and leaves the dictionary
        /// untouched; failures would log under ILBO0011.
        /// </summary>
        public bool PreProcess1_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the first pre-process start hook.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End of the first pre-process step, returning true.
        /// </summary>
        public bool PreProcess1_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the first pre-process end hook.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook of the first pre-process step. It returns true without reading ex.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the first pre-process error hook.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Start of the second pre-process step, returning true; failures would log under ILBO0012.
        /// </summary>
        public bool PreProcess2_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the second pre-process start hook.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true after the service step of the second pre-process, with the context items
        /// left as passed.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of that after-service hook.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End of the second pre-process step, returning true.
        /// </summary>
        public bool PreProcess2_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the second pre-process end hook.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook of the second pre-process step. It returns true and leaves ex untouched.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the second pre-process error hook.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Start of the third pre-process step, returning true; failures would log under ILBO0013.
        /// </summary>
        public bool PreProcess3_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the third pre-process start hook.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true after the service step of the third pre-process, without touching the
        /// context items.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of that after-service hook.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End of the third pre-process step, returning true.
        /// </summary>
        public bool PreProcess3_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the third pre-process end hook.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook of the third pre-process step, returning true whatever ex holds.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the third pre-process error hook.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                 
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns null for every context name, whereas the non-hook GetContextValue returns true,
        /// so code that relies on one of them cannot assume the other's result.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload, also returning null.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for context reads, returning null and leaving sContextName as passed.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the context read end hook.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for context reads. It returns null and ignores ex.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the context read error hook.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Start hook for storing a context value. sContextValue is by ref and left as passed, and
        /// nothing is added to htContextItems.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload; the table gains no entry either.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for storing a context value; the name and value reach the caller unchanged.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the context store end hook.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for storing a context value, leaving ex and both values as received.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the context store error hook.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Start hook for collecting screen data. Nothing is written into nodeScreenInfo, so the
        /// node stays as the caller passed it.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the collection start hook.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for collecting screen data, with the same empty effect.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the collection end hook.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for collecting screen data. It does not read ex.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Hashtable overload of the collection error hook.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Unlike the other hooks, the GetTaskData ones take no context items and have no Hashtable
        /// overload. This start hook leaves the tab, task and node as passed.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for task data, adding nothing to the node.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for task data. It leaves ex as received and returns nothing.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
                 
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns an empty URL. The display URL hooks take only the tab name by ref, with no
        /// context items.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// End hook for the display URL, also giving an empty string.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error hook for the display URL. It returns an empty string and ignores ex.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Returns true before a named service runs, with sServiceName left unchanged. Failures
        /// would log under ILBO0019, a code used only by the three ExecuteService hooks.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns true after the named service, whatever the name.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Service error hook. It returns true without reading ex, so the outcome does not depend
        /// on the error.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                return true;

            }
            catch (Exception e)
            {
                FillMessageObject("flmntdlyent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Records an error on the message object kept in the current web session: it reads the
        /// session entry SessionManager, asks that manager for its message object, and adds one
        /// message built from the error number, the text and the method description. Every catch in
        /// this class that logs goes through here.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // The empty catch below absorbs any exception raised in this block, so recording an
            // error cannot add a second failure, and the calling catch still reaches its rethrow
            // or its return false.
            try
            {
                // The cast is direct: a value of another type throws InvalidCastException, while a
                // missing key gives null and the next line throws NullReferenceException. Outside
                // a request HttpContext.Current is null and this line throws; every one of these
                // cases ends in the empty catch.
                ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IMessage IMsg = ISManager.GetMessageObject();
                // The error number goes first, then the message, then the method text built by the
                // caller; the last two arguments are the same for every message recorded here.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {

            }
        }
        #endregion End of Methods

        /// <summary>
        /// Asynchronous start hook that returns true without invoking cb or reading reqState.
        /// Unlike the synchronous hooks it has no try block and comes only in a Dictionary version.
        /// </summary>
        public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {

            return true;
        }

        /// <summary>
        /// Asynchronous end-of-begin hook, returning true with the callback and state unused.
        /// </summary>
        public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {

            return true;
        }



        /// <summary>
        /// Takes only the async result and returns true without inspecting ar.
        /// </summary>
        public bool EndPerformTask_Start(IAsyncResult ar)
        {

            return true;
        }

        /// <summary>
        /// Final asynchronous hook. It returns true and leaves bServiceResult and every other ref
        /// argument as passed.
        /// </summary>
        public bool EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {

            return true;
        }


        /// <summary>
        /// Asynchronous after-context hook; the context, manager, message object, launcher and
        /// broker come back unchanged.
        /// </summary>
        public bool BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            return true;
        }

        /// <summary>
        /// Asynchronous hook before the service starts, returning true so nothing here holds the
        /// service back.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            return true;
        }



        /// <summary>
        /// Asynchronous after-service hook; a false bServiceResult stays false, while the hook
        /// returns true.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {

            return true;
        }

        /// <summary>
        /// Asynchronous end error hook, returning true without reading ex.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {

            return true;
        }


        /// <summary>
        /// Asynchronous after-context hook on the end side, returning true with all references
        /// unchanged.
        /// </summary>
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            return true;
        }


        /// <summary>
        /// Asynchronous begin error hook. cb is not invoked and ex is left as received.
        /// </summary>
        public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {

            return true;
        }

        /// <summary>
        /// Starts no service and returns true without using cb or reqState.
        /// </summary>
        public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState)
        {

            return true;
        }

        /// <summary>
        /// Takes the async result by ref and does not reassign it, so the caller's ar is the same
        /// object after the call.
        /// </summary>
        public bool EndExecuteService_End(ref IAsyncResult ar)
        {

            return true;
        }

        /// <summary>
        /// Error hook for starting a service, returning true whatever ex holds.
        /// </summary>
        public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex)
        {

            return true;
        }

        /// <summary>
        /// Error hook for ending a service. It returns true with ar and ex as received.
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
        {

            return true;
        }

        /// <summary>
        /// Asynchronous hook after the service on the begin side. It returns true and leaves
        /// bServiceResult as passed.
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {

            return true;
        }
    }
}
