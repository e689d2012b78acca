/*
 * Asks a remote cloud service whether a cluster exists, using the cluster's identifier and
 * password, and rethrows any failure wrapped with that identifier.
 */
using System;
using AlbeLor.Global;

namespace AlbeLor.NetLogic {
    public class DBCloudWorker {
        /// <summary>
        /// A new service proxy is built on every access, so no connection state is shared between
        /// calls.
        /// </summary>
        public static DBCloudService.DBCloudService Service {
            get {
                return new DBCloudService.DBCloudService();
            }
        }

        public static bool ClusterExists(DBClusterSettings clusterSettings) {
            try {
                return DBCloudWorker.Service.CloudExists(new DBCloudService.DBCloudSettings() { GlobalIdentifier = clusterSettings.GlobalIdentifier, Password = clusterSettings.Password });
            }
            catch (Exception ex) {
                throw new Exception(String.Format("Nastala chyba při pokusu o zjištění existence clusteru: {0}!", clusterSettings.GlobalIdentifier), ex);
            }
        }
    }
}
