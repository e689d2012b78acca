/*
 * Carries the target module ID, its working mode and optional initial data as event arguments for
 * switching modules.
 */
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    public class DBSwitchModuleEventArgs : System.EventArgs
    {
        private string moduleID;

        public string ModuleID
        {
            get { return moduleID; }
            set { moduleID = value; }
        }

        private DBModuleWorkingMode workingMode;

        public DBModuleWorkingMode WorkingMode
        {
            get { return workingMode; }
            set { workingMode = value; }
        }

        private object[] initialData;

        public object[] InitialData
        {
            get { return initialData; }
            set { initialData = value; }
        }

        /// <summary>
        /// Because of params, callers can pass any number of trailing values; passing none gives an
        /// empty InitialData array.
        /// </summary>
        public DBSwitchModuleEventArgs(string moduleID, DBModuleWorkingMode workingMode, params object[] initialData)
        {
            this.moduleID = moduleID;
            this.workingMode = workingMode;
            this.initialData = initialData;
        }
    }
}
