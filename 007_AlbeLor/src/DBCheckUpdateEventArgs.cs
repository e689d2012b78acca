using System;

namespace AlbeLor {
    /// <summary>
    /// Argumenty udalosti CheckUpdateCompleted - vysledek kontroly existence aktualizace.
    /// </summary>
    public class DBCheckUpdateEventArgs : EventArgs {
        private bool updateExists;
        /// <summary>
        /// Urcuje zda existuje aktualizace.
        /// </summary>
        public bool UpdateExists {
            get { return this.updateExists; }
        }

        private Exception error;
        /// <summary>
        /// Vyjimka pokud kontrola selhala.
        /// </summary>
        public Exception Error {
            get { return this.error; }
        }

        public DBCheckUpdateEventArgs(bool updateExists, Exception error) {
            this.updateExists = updateExists;
            this.error = error;
        }
    }
}
