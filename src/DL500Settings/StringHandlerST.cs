// The Data is stored in an XML file, see how it works
using System.Resources;

namespace DL500Settings
{
    /// <summary>
    /// A single shared lookup of UI strings by ID, through a ResourceManager that the caller
    /// assigns.
    /// </summary>
    public class StringHandlerST
    {
        #region SINGLETON - CAN ONLY BE ONE OF THESE

        private static readonly StringHandlerST MyInstance = new StringHandlerST();

        private StringHandlerST()
        {
            _trace = TracerST.Instance;
        }


        /// <summary>
        /// This property is write-only. It must be set before the first Get; otherwise every Get
        /// lands in the catch and returns "Unknown".
        /// </summary>
        public ResourceManager ResManager 
        {
            set { _resManager = value; }
        }
       


        public static StringHandlerST Instance
        {
            get { return MyInstance; }
        }

        #endregion

        private ResourceManager _resManager;
        private readonly TracerST _trace;

        /// <summary>
        /// Looks the ID up in the thread's current UI culture. A missing ID gives null from
        /// GetString, while an exception is logged and becomes "Unknown".
        /// </summary>
        public string Get(string sID)
        {
            try
            {
               return  _resManager.GetString(sID);
            }
            catch (System.Exception)
            {
                  _trace.LogError("No String: " + sID);
                return "Unknown";

            }

        }
    }
}
