/*
 * Exposes SOAP web methods for licence applications, account activation, per-role portal file
 * storage and licence prices. Each method loads the manager it needs with
 * DBXmlWorker.DeserializeFromXml, works on that in-memory copy and calls SerializeToXml only on
 * the branches that change it, so nothing persists between calls except the stored XML. Portal
 * files live under App_Data/PortalData in one folder per role. Names from callers are joined to
 * folders through CombineWithinDirectory, which throws when the resolved path leaves its base
 * folder. UpdatePortalData unpacks uploaded export files into module folders and a per-role index,
 * which the download methods read back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Linq;

using AlbeLor.ServicesBase;
using AlbeLor.XmlLogic;
using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Services
{
	[WebService(Namespace = "http://AlbeLor.example/")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[System.ComponentModel.ToolboxItem(false)]
	public class DBLicenceService : System.Web.Services.WebService
	{
		public DBLicenceService()
		{
		}

		[WebMethod]
		public string GetUserLogDirectoryOnFtp()
		{
			// The trailing separator lets callers append a file name directly, without combining
			// paths.
			return Server.MapPath("~/App_Data/UserLogs") + System.IO.Path.DirectorySeparatorChar;
		}

		#region Publish operations

		[WebMethod]
		public string ApplyForUserLicence(byte[] licenceApplicationData)
		{
			// The application comes entirely from the caller's bytes; only UserID (when empty) and
			// ApplicationDate are set here.
			DBLicenceApplication application = DBLicenceApplication.FromBytes(licenceApplicationData);

			DBLicenceApplicationManager manger = (DBLicenceApplicationManager)DBXmlWorker.DeserializeFromXml(new DBLicenceApplicationManager(), true);

			if (String.IsNullOrEmpty(application.UserID))
			{
				application.UserID = GenerateUserID();
			}

			application.ApplicationDate = DateTime.Now;

			// An application already stored under the same UserID makes the call return null and
			// leaves the stored list unsaved; otherwise the caller gets back the ID, possibly the
			// newly generated one.
			if (manger.ApplicationList[application.UserID] == null)
			{
				manger.ApplicationList.Add(application);
				DBXmlWorker.SerializeToXml(manger, true);

				return application.UserID;
			}
			else
				return null;
		}

		[WebMethod]
		public void ResetLicenceApplication(string userID)
		{
			DBLicenceApplicationManager manger = (DBLicenceApplicationManager)DBXmlWorker.DeserializeFromXml(new DBLicenceApplicationManager(), true);

			DBLicenceApplication application = manger.ApplicationList[userID];

			if (application != null)
				manger.ApplicationList.Remove(application);

			// The list is saved even when no application matched and nothing was removed.
			DBXmlWorker.SerializeToXml(manger, true);
		}


		[WebMethod]
		public bool ExistsLicenceApplication(string userID)
		{
			DBLicenceApplicationManager manger = (DBLicenceApplicationManager)DBXmlWorker.DeserializeFromXml(new DBLicenceApplicationManager(), true);

			return manger.ApplicationList[userID] != null;
		}

		[WebMethod]
		public bool CheckLicenceBlocked(string userID)
		{
			DBUserAccountsManager manger = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager(), true);

			DBUserAccountInfo info = manger.UsersAccountList[userID];

			// An unknown user reports false, the same answer as an existing user whose licence is
			// not blocked.
			if (info != null)
				return info.LicenceBlocked;
			else
				return false;
		}

		/// <summary>
		/// Potvrďuje licenci pro uživatele při aktivaci
		/// </summary>
		/// <param name="userID">userID pokud již uzivatel je na serveru</param>
		/// <param name="userKey">Activační klíč aplikace nejen pro tohoto uživatele</param>
		/// <param name="userName">Pokud uživatel neexistuje je jeho jméno</param>
		/// <param name="emailAddress">Pokud uživatel neexistuje je jeho email</param>
		/// <returns>serializovaný DBLicenceApplication with userID on server</returns>
		[WebMethod]
		public byte[] ConfirmUserLicence(string userID, string userKey, string userName, string emailAddress)
		{
			DBUserAccountsManager manger = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager(), true);

			DBUserAccountInfo info = null;

			// Without a userID the account is found by activation key; with one it is found by ID
			// and the key is only compared.
			if (String.IsNullOrEmpty(userID))
			{
				info = manger.UsersAccountList.GetUserAccountInfoByUserKey(userKey);

				if (info == null)
					return null;

				// Missing name or email returns the account marked as unconfirmed; the flag is
				// changed only on the returned copy and nothing is saved.
				if (String.IsNullOrEmpty(userName) || String.IsNullOrEmpty(emailAddress))
				{
					info.LicenceConfirmed = false;
					return info.ToBytes();
				}else if (info.LicenceConfirmed)
				{
					// A licence that is already confirmed is returned flagged as already
					// activated, and the flag is not saved.
					info.LicenceAlreadyActivated = true;

					return info.ToBytes();
				}
				else
				{
					// First activation by key gives the account a newly generated UserID,
					// replacing the one it had, then stores name, email and confirmation time.
					info.UserID = GenerateUserID();
					info.UserName = userName;
					info.EmailAddress = emailAddress;
					info.WrongUserKey = false;
					info.LicenceConfirmed = true;
					info.LicenceConfirmedDate = DateTime.Now;
					DBXmlWorker.SerializeToXml(manger, true);
				}

			}
			else
			{
				info = manger.UsersAccountList[userID];

				if (info == null)
					return null;

				if (info.LicenceConfirmed)
				{
					info.LicenceAlreadyActivated = true;

					return info.ToBytes();
				}
				else if (String.IsNullOrEmpty(userKey) || userKey == info.UserKey)
				{

					// An empty key is accepted the same way as a matching one, so a known userID
					// alone is enough to confirm.
					info.WrongUserKey = false;
					info.LicenceConfirmed = true;
					info.LicenceConfirmedDate = DateTime.Now;
					DBXmlWorker.SerializeToXml(manger, true);

				}
				else
				{
					// A wrong key is reported only through the returned copy; the stored account
					// is not saved.
					info.WrongUserKey = true;
				}
			}

			return info.ToBytes();
		}

		[WebMethod]
		public bool ExistsUserAccount(string userID)
		{
			DBUserAccountsManager manger = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager(), true);

			return manger.UsersAccountList[userID] != null;
		}

		[WebMethod]
		public byte[] GetUserAccountInfo(string userID)
		{
			DBUserAccountsManager manger = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager(), true);

			DBUserAccountInfo info = manger.UsersAccountList[userID];

			if (info != null)
				return info.ToBytes();
			else
				return null;
		}

		[WebMethod]
		public string GetPortalRoles(string userID)
		{
			DBUserAccountsManager manger = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager(), true);

			DBUserAccountInfo info = manger.UsersAccountList[userID];

			// Unknown users yield null rather than an empty roles string.
			if (info != null)
				return info.PortalRoles.ToRolesString();
			else
				return null;
		}

		[WebMethod]
		public string GetPortalFtpUploadDirectory()
		{
			return Server.MapPath("~/App_Data/PortalData/Upload");
		}

		private string GetPortalRoleDataDirectory(string roleName)
		{
			string dirName = Server.MapPath("~/App_Data/PortalData");

			string roleDataPath = CombineWithinDirectory(dirName, roleName);

			return roleDataPath;
		}

		/// <summary>
		/// Joins a relative path to a base folder and returns the full path, throwing
		/// DBServicesException if the result lies outside the base.
		/// </summary>
		private static string CombineWithinDirectory(string baseDirectory, string relativePath)
		{
			// Both sides go through GetFullPath so ".." segments are resolved before they are
			// compared.
			string basePath = System.IO.Path.GetFullPath(baseDirectory);
			string fullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(basePath, relativePath));
			// The prefix needs the trailing separator; otherwise a sibling such as "PortalDataX"
			// would pass a plain StartsWith test against "PortalData".
			string prefix = basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? basePath : basePath + System.IO.Path.DirectorySeparatorChar;

			// Example: base C:\App_Data\PortalData with relative "..\Other" resolves to
			// C:\App_Data\Other, which neither equals the base nor starts with the prefix, so it
			// throws. A result equal to the base itself is allowed, and the comparison ignores
			// case.
			if (!String.Equals(fullPath, basePath, StringComparison.OrdinalIgnoreCase) &&
				!fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
				throw new DBServicesException("Neplatná cesta k souboru!");

			return fullPath;
		}

		/// <summary>
		/// On first access for a role this creates the role folder and an empty index, and saves
		/// that index at once, so later calls always find a stored file.
		/// </summary>
		private DBFileSystemManager LoadPortalFileSystemManager(string roleName)
		{
			try
			{
				string roleDataPath = GetPortalRoleDataDirectory(roleName);

				if (!System.IO.Directory.Exists(roleDataPath))
				{
					System.IO.Directory.CreateDirectory(roleDataPath);
				}

				string fileName = System.IO.Path.Combine(roleDataPath, "FileManager");

				DBFileSystemManager fileManager = new DBFileSystemManager();
				fileManager.FileName = fileName;
				// Existence is tested on the manager's FilePath, which is derived from the
				// FileName set just above.
				if (!System.IO.File.Exists(fileManager.FilePath))
				{
					fileManager = DBFileSystemManager.CreateEmpty(fileManager.FileName);
					DBXmlWorker.SerializeToXml(fileManager, true);
				}
				else
				{
					fileManager = (DBFileSystemManager)DBXmlWorker.DeserializeFromXml(fileManager, true);
				}

				return fileManager;
			}
			catch (Exception ex)
			{
				// Every failure, including a rejected role path, reaches the caller wrapped in
				// this general exception with the cause kept as the inner exception.
				throw new Exception("Chyba v LoadPortalFileSystemManager", ex);
			}
		}

		[WebMethod]
		public byte[] GetPortalFileSystemManager(string roleName)
		{
			DBFileSystemManager manger = LoadPortalFileSystemManager(roleName);

			return manger.ToBytes();
		}

		private long GetArrayCount(byte[] bytes)
		{
			long ret = 0;

			foreach (byte count in bytes)
				ret += count;

			return ret;
		}

		[WebMethod]
		public void UpdatePortalData(string roleName, string fileName)
		{
			DBFileSystemManager fileManager = LoadPortalFileSystemManager(roleName);

			// The upload file name is resolved inside the FTP upload folder, so the export file
			// must already have been placed there.
			string sourceFtpFilePath = CombineWithinDirectory(GetPortalFtpUploadDirectory(), fileName);

			DBModulesExport modules = new DBModulesExport();
			modules.SupportBinary = false;
			modules.UseDepository = false;
			modules.OpenFile(sourceFtpFilePath);

			foreach (DBExportItem item in modules.ModuleData.ExportItems)
			{
				// Drawing items are written to the PlayGrounds folder and are not entered into the
				// role's index.
				if (item.ModuleID != "Drawing")
				{
					DBFileSystemLevel level = fileManager.ModuleLevels[item.ModuleID];

					foreach (string directory in item.Directories)
					{
						// Each directory name in the item walks one level down the module's tree,
						// creating and attaching missing levels on the way.
						DBFileSystemLevel level2 = level[directory];
						if (level2 == null)
						{
							level2 = new DBFileSystemLevel(directory);
							level.AddSubLevel(level2);
						}

						level = level2;
					}

					if (level != null)
					{
						DBModuleBase module = DBModuleWorker.GetModuleLogic(item.ModuleID) as DBModuleBase;
						module.SupportBinary = false;
						module.ModuleFile = item.FileData;

						// The file is looked up by its display name. An existing entry keeps its
						// real file name, so a re-upload overwrites the same file on disk; a new
						// entry gets a fresh name from GetRealFileName.
						DBFileSystemLevel file = level[new DBFileKey(module.ModuleFile.FileData.Name)];
						if (file == null)
						{
							string realFileName = DBFileSystemManager.GetRealFileName();
							file = new DBFileSystemLevel(module.ModuleFile.FileData.Name, realFileName);
						}

						string roleDataPath = GetPortalRoleDataDirectory(roleName);
						string modulePath = CombineWithinDirectory(roleDataPath, item.ModuleID);

						if (!System.IO.Directory.Exists(modulePath))
							System.IO.Directory.CreateDirectory(modulePath);

						// Content is stored under the real file name in the module's own folder,
						// not under the display name.
						module.SaveFile(CombineWithinDirectory(modulePath, file.FileName));

						// The level is added only if it is not already indexed, so repeated
						// uploads do not create duplicate entries.
						if (level[new DBFileKey(file.FileKey)] == null)
							level.AddSubLevel(file);
					}
				}
				else
				{
					string roleDataPath = GetPortalRoleDataDirectory(roleName);

					string playGroundPath = System.IO.Path.Combine(roleDataPath, "PlayGrounds");
					if (!System.IO.Directory.Exists(playGroundPath))
						System.IO.Directory.CreateDirectory(playGroundPath);

					DBModuleBase module = DBModuleWorker.GetModuleLogic(item.ModuleID) as DBModuleBase;
					module.SupportBinary = false;
					module.UseDepository = false;
					module.ModuleFile = item.FileData;
					module.SaveFile(CombineWithinDirectory(playGroundPath, module.ModuleFile.FileData.Name));

				}
			}

			// The index is saved once, after all items. If an item throws, files written for
			// earlier items stay on disk but the index keeps its previous state.
			DBXmlWorker.SerializeToXml(fileManager, true);
		}

		[WebMethod]
		public byte[] DownloadPortalData(string roleName, string moduleID, string[] itemNames)
		{
			DBFileSystemManager fileManager = LoadPortalFileSystemManager(roleName);
			DBModulesExport modules = new DBModulesExport();
			modules.CreateData("PortalUpdate");

			string roleDataPath = GetPortalRoleDataDirectory(roleName);
			string modulePath = CombineWithinDirectory(roleDataPath, moduleID);

			List<string> itemNamesList = new List<string>(itemNames);
			// The module's logic is put into the runtime module table before AddLevel runs for
			// that module.
			DBCurrent.RunTime.Modules[moduleID].ModuleLogic = DBModuleWorker.GetModuleLogic(moduleID);

			foreach (var fileItem in fileManager.ModuleLevels[moduleID].SubLevels)
			{
				// Only first-level entries under the module whose LevelKey is among the requested
				// names are exported; deeper levels are not searched.
				if (itemNamesList.Contains(fileItem.LevelKey))
					modules.ModuleData.ExportItems.AddLevel(moduleID, fileItem, modulePath);
			}

			return modules.ToBytes();
		}

		[WebMethod]
		public byte[] DownloadPlaysFromPortal(string roleName, string playRealFileName)
		{
			string roleDataPath = GetPortalRoleDataDirectory(roleName);
			string playsPath = System.IO.Path.Combine(roleDataPath, "Plays");
			// The returned path is discarded; the call is there only for its exception when the
			// name would leave the Plays folder.
			CombineWithinDirectory(playsPath, playRealFileName);

			DBModuleFileDataPlays moduleData = DBModuleWorker.LoadPlays(playRealFileName, playsPath);

			return moduleData.ToBytes();
		}

		[WebMethod]
		public byte[] DownloadPlanFromPortal(string roleName, string planRealFileName)
		{
			string roleDataPath = GetPortalRoleDataDirectory(roleName);
			string planPath = System.IO.Path.Combine(roleDataPath, "Plan");
			// Used only to throw on a name that leaves the Plan folder; the loader receives the
			// original name and folder.
			CombineWithinDirectory(planPath, planRealFileName);

			DBModuleFileDataPlan moduleData = DBModuleWorker.LoadPlan(planRealFileName, planPath);

			return moduleData.ToBytes();
		}

		[WebMethod]
		public byte[] DownloadPlanDepositoryFromPortal(string roleName, string realFileName)
		{
			string roleDataPath = GetPortalRoleDataDirectory(roleName);
			string planPath = System.IO.Path.Combine(roleDataPath, "PlanDepository");
			// Checks the name against the PlanDepository folder before loading; the returned path
			// is not used.
			CombineWithinDirectory(planPath, realFileName);

			DBModuleFileDataPlanDepository moduleData = DBModuleWorker.LoadModule("PlanDepository", realFileName, planPath) as DBModuleFileDataPlanDepository;

			return moduleData.ToBytes();
		}

		[WebMethod]
		public byte[] DownloadPlayGroundFromPortal(string roleName, string playGroundKey)
		{
			string roleDataPath = GetPortalRoleDataDirectory(roleName);
			string playGroundPath = System.IO.Path.Combine(roleDataPath, "PlayGrounds");

			CombineWithinDirectory(playGroundPath, playGroundKey);
			DBModuleFileDataDrawing moduleData = DBModuleWorker.LoadDrawing(playGroundPath, playGroundKey);

			string parentKey = moduleData.ParentPlayGroundName;

			// Follows the chain of parent playgrounds, merging each one into the result, until a
			// drawing has an empty parent name.
			while (!String.IsNullOrEmpty(parentKey))
			{
				DBModuleFileDataDrawing parentData = DBModuleWorker.LoadDrawing(playGroundPath, parentKey);
				moduleData.CombinePlayGround(parentData);

				parentKey = parentData.ParentPlayGroundName;
			}

			return moduleData.ToBytes();
		}


		#endregion

		#region Administration operations

		[WebMethod]
		public void RegisterLicenceByKey(byte[] userAccountInfoData)
		{
			DBUserAccountInfo info = DBUserAccountInfo.FromBytes(userAccountInfoData);

			DBUserAccountsManager manger = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager(), true);

			// The account is matched by the UserID inside the payload. Only the name and email
			// fields are copied; licence state is left as it is.
			DBUserAccountInfo accountInfo = manger.UsersAccountList[info.UserID];

			if (accountInfo != null)
			{
				accountInfo.UserName = info.UserName;
				accountInfo.FirstName = info.FirstName;
				accountInfo.SureName = info.SureName;
				accountInfo.EmailAddress = info.EmailAddress;

				DBXmlWorker.SerializeToXml(manger, true);
			}
			else
				throw new DBServicesException("Nepodařil se nalést uživatelský účet!");
		}

		/// <summary>
		/// It is not marked as a WebMethod, so it is not offered as a service operation.
		/// </summary>
		public string GenerateUserID()
		{
			return DBLicenceApplication.GenerateUserID();
		}

		#endregion

		#region Licence operations

		[WebMethod]
		public bool DeactivateLicence(string userID)
		{
			DBUserAccountsManager manger = (DBUserAccountsManager)DBXmlWorker.DeserializeFromXml(new DBUserAccountsManager(), true);

			DBUserAccountInfo info = manger.UsersAccountList[userID];

			if (info != null)
			{
				// Deactivation overwrites LicenceConfirmedDate with the time of deactivation. An
				// unknown user returns false, and an existing but inactive licence throws instead.
				if (info.LicenceConfirmed)
				{
					info.LicenceConfirmed = false;
					info.LicenceConfirmedDate = DateTime.Now;
					DBXmlWorker.SerializeToXml(manger, true);

					return true;
				}
				else
					throw new DBServicesException("Licence není aktivována!");


			}

			return false;
		}

		[WebMethod]
		public double GetLicencePrice(string licenceString, string currencyString, string sellerID)
		{
			// Enum.Parse throws ArgumentException for a name that is not a member of the enum, and
			// it matches case-sensitively.
			DBLicenceType licence = ParseLicenceType(licenceString);
			DBCurrency currency = ParseCurrency(currencyString);
			DBPricesSettingsManager pricesManger = (DBPricesSettingsManager)DBXmlWorker.DeserializeFromXml(new DBPricesSettingsManager(), true);

			return GetPrice(licence, currency, sellerID, pricesManger);
		}

		[WebMethod]
		public byte[] GetLicencePricesManager()
		{
			DBPricesSettingsManager pricesManger = (DBPricesSettingsManager)DBXmlWorker.DeserializeFromXml(new DBPricesSettingsManager(), true);

			return pricesManger.ToBytes();
		}

		private DBLicenceType ParseLicenceType(string licenceTypeString)
		{
			return (DBLicenceType)Enum.Parse(typeof(DBLicenceType), licenceTypeString);
		}

		private DBCurrency ParseCurrency(string currencyString)
		{
			return (DBCurrency)Enum.Parse(typeof(DBCurrency), currencyString);
		}

		private double GetPrice(DBLicenceType licence, DBCurrency currency, string sellerID, DBPricesSettingsManager pricesManager)
		{
			double price = pricesManager.GetPrice(licence, currency, sellerID);

			// The prices manager returns -1 when it has no price for the licence, currency and
			// seller; that value is logged and passed on.
			if (price == -1)
			{
				WriteToLog(DBLogMessageStatus.Error, String.Format("Nenalezena cena: Licence='{0}', Currency='{1}', SellerID='{2}'",
							licence, currency, sellerID));

				return -1;
			}

			return price;
		}

		[WebMethod]
		public double GetLicencesPrice(List<string> licenceStrings, string currencyString, string sellerID)
		{
			DBCurrency currency = ParseCurrency(currencyString);
			double price = 0;
			DBPricesSettingsManager pricesManager = (DBPricesSettingsManager)DBXmlWorker.DeserializeFromXml(new DBPricesSettingsManager(), true);

			// An empty list returns 0. Example: prices 10 and 20 give 30; if the second is missing
			// the result is -1 no matter what was already added.
			foreach (string licenceString in licenceStrings)
			{
				DBLicenceType licence = ParseLicenceType(licenceString);

				double linePrice = GetPrice(licence, currency, sellerID, pricesManager);

				// GetPrice has already logged this miss, so one missing price produces two
				// identical log entries.
				if (linePrice == -1)
				{
					WriteToLog(DBLogMessageStatus.Error, String.Format("Nenalezena cena: Licence='{0}', Currency='{1}', SellerID='{2}'",
								licence, currency, sellerID));

					return -1;
				}
				else
				{
					price += linePrice;
				}


			}

			return price;
		}

		#endregion

		#region Log operations

		private void WriteToLog(DBLogMessageStatus status, string message)
		{
			// Each entry is a synchronous SOAP call through a new administration service proxy, so
			// a failure in the logging service is raised to the method that asked for the price.
			DBAdministrationService service = GetAdministrationService();
			service.WriteToLog("LicenceService", status.ToString(), message);
		}

		private DBAdministrationService GetAdministrationService()
		{
			DBAdministrationService service = new DBAdministrationService();

			return service;
		}

		#endregion

	}
}
