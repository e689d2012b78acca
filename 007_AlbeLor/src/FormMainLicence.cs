/*
 * Calls the licence web service for the licence forms and turns each answer into changes of
 * DBCurrent.LocalSettings and messages for the user. Each method builds a fresh service client,
 * and service failures are caught and logged, so callers get false, null or -1 instead of an
 * exception. Applying adds the chosen licence types to AppliedModes and sets LicenceApplied.
 * Online confirmation replaces ActivatedModes with the confirmed types and clears AppliedModes,
 * and resetting clears the applied state. Offline confirmation needs SaveOfflineUserLicence first,
 * because ConfirmOfflineUserLicence rebuilds its key from the UserID and RunTime.UserKey that it
 * stores.
 */
using System;
using System.Windows.Forms;
using AlbeLor.Controls;
using AlbeLor.Global;
using AlbeLor.LicenceService;
using AlbeLor.LogLogic;
using AlbeLor.ServicesBase;

namespace AlbeLor
{
	/// <summary>
	/// Licencni operace pres sluzbu DBLicenceService, volane z licencnich formularu.
	/// </summary>
	public partial class FormMain
	{
		/// <summary>
		/// Klient licencni sluzby; adresa je dana nastavenim UserAccountServiceUrl.
		/// </summary>
		public static DBLicenceService GetLicenceService()
		{
			// The URL is read on every call, so a changed UserAccountServiceUrl takes effect at
			// the next service call.
			DBLicenceService service = new DBLicenceService();
			service.Url = DBCurrent.Settings.PathsAndAddresses.UserAccountServiceUrl.Value;
			return service;
		}

		/// <returns>Cenik licenci, null pri chybe sluzby.</returns>
		public static DBPricesSettingsManager GetLicencePricesMnager()
		{
			try
			{
				// The service returns bytes that FromBytes deserializes. A failure in either step
				// ends in the catch block.
				return DBPricesSettingsManager.FromBytes(GetLicenceService().GetLicencePricesManager());
			}
			catch (Exception ex)
			{
				DBLogWorker.LogError("Doslo k chybe pri pokusu zavolat DBLicenceService.GetLicencePricesManager", ex);
				DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.UserAccountServiceError.Text, ex);
				return null;
			}
		}

		/// <returns>Cena licence, -1 pokud cena neexistuje nebo sluzba selhala.</returns>
		public static double GetLicencePrice(DBLicenceType licenceType, DBCurrency currency, string sellerID)
		{
			try
			{
				// The enums are sent by name as strings. Unlike the other calls, a failure here is
				// only logged and no message box is shown.
				return GetLicenceService().GetLicencePrice(licenceType.ToString(), currency.ToString(), sellerID);
			}
			catch (Exception ex)
			{
				DBLogWorker.LogError("Doslo k chybe pri pokusu zavolat DBLicenceService.GetLicencePrice", ex);
				return -1;
			}
		}

		/// <summary>
		/// Online zadost o licence: vyber licenci, odeslani zadosti sluzbe a platba.
		/// </summary>
		/// <returns>True, pokud sluzba zadost prijala.</returns>
		public static bool ApplyForUserLicence()
		{
			FormGetLicenceApplications form = new FormGetLicenceApplications();
			DialogResult dr = form.ShowDialog();
			// Licences is read before Dispose. A cancelled dialog or an empty selection returns
			// false without contacting the service.
			DBLicenceCollection licences = form.Licences;
			form.Dispose();

			if (dr != DialogResult.OK || licences.Count == 0)
			{
				return false;
			}

			try
			{
				DBLicenceApplication application = new DBLicenceApplication();
				// The application carries the locally stored UserID, which may come from an
				// earlier application.
				application.UserID = DBCurrent.LocalSettings.UserID.Value;
				application.Licences = licences;

				string userID = GetLicenceService().ApplyForUserLicence(application.ToBytes());
				// A null or empty ID counts as a rejection, and nothing is saved locally.
				if (string.IsNullOrEmpty(userID))
				{
					DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.UserAccountServiceError.Text, null);
					return false;
				}

				// The ID returned by the service replaces the local one. Update skips types
				// already listed, so applying twice for one type keeps a single entry.
				DBCurrent.LocalSettings.UserID.Value = userID;
				foreach (DBLicence licence in licences.List)
				{
					DBCurrent.LocalSettings.AppliedModes.Update(licence.LicenceType.ToString());
				}
				DBCurrent.LocalSettings.LicenceApplied.Value = true;
				// Local settings are saved before the confirmation message and the payment link.
				DBCurrent.SaveLocalSettings();

				DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.LicenceApplicationWasCreated.Text);
				FirePaymentLink(licences);
				return true;
			}
			catch (Exception ex)
			{
				DBLogWorker.LogError("Doslo k chybe pri pokusu zavolat DBLicenceService.ApplyForUserLicence", ex);
				DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.UserAccountServiceError.Text, ex);
				return false;
			}
		}

		/// <summary>
		/// Potvrdi licenci uzivatele klicem u licencni sluzby.
		/// </summary>
		/// <returns>True, pokud sluzba licenci potvrdila.</returns>
		public static bool ConfirmUserLicence(string userID, string userKey)
		{
			try
			{
				byte[] data = GetLicenceService().ConfirmUserLicence(userID, userKey,
					DBCurrent.LocalSettings.UserName.Value, DBCurrent.LocalSettings.EmailAddressFrom.Value);

				// A null answer is reported as an account that does not exist.
				if (data == null)
				{
					DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.UserAccountDontExsistsError.Text, null);
					return false;
				}

				DBUserAccountInfo info = DBUserAccountInfo.FromBytes(data);

				// The flags are checked in this order and the first one set decides; a blocked
				// licence shows the blocked error even if other flags are set. Only the
				// LicenceConfirmed branch returns true.
				if (info.LicenceBlocked)
				{
					DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.DrllBookAdminBlockedError.Text, null);
				}
				else if (info.LicenceAlreadyActivated)
				{
					DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UserLicenceAlreadyConfirmed.Text);
				}
				else if (info.WrongUserKey)
				{
					DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.WrongUserKey.Text);
				}
				else if (info.LicenceConfirmed)
				{
					DBCurrent.LocalSettings.UserID.Value = info.UserID;
					// A new collection replaces the old one, so modes activated earlier but
					// missing from info.Licences are dropped.
					DBCurrent.LocalSettings.ActivatedModes = new DBActivatedModesCollection();
					foreach (DBLicence licence in info.Licences.List)
					{
						DBCurrent.LocalSettings.ActivatedModes.Update(licence.LicenceType.ToString());
					}
					DBCurrent.LocalSettings.AppliedModes.Clear();
					ConfirmSimpleUserLicence(userKey);
					DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UserLicenceConfirmed.Text);
					return true;
				}
				else
				{
					DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UserLicenceNotConfirmed.Text);
				}
				return false;
			}
			catch (Exception ex)
			{
				DBLogWorker.LogError("Doslo k chybe pri pokusu zavolat DBLicenceService.ConfirmUserLicence", ex);
				DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.UserAccountServiceError.Text, ex);
				return false;
			}
		}

		/// <summary>
		/// Offline aktivace, prvni krok: ulozi nove UserID a klic a ceka na potvrzovaci cislo z e-mailu.
		/// </summary>
		public static void SaveOfflineUserLicence(string userID, string userKey)
		{
			DBCurrent.LocalSettings.UserID.Value = userID;
			DBCurrent.RunTime.UserKey = userKey;
			// The key goes to DBCurrent.RunTime, while the UserID and the pending flag go to
			// LocalSettings, which are saved.
			DBCurrent.LocalSettings.PendingLicenceConfirmation.Value = true;
			DBCurrent.SaveLocalSettings();
		}

		/// <summary>
		/// Offline aktivace, druhy krok: porovna cislo z e-mailu s potvrzovacim klicem.
		/// </summary>
		/// <returns>True, pokud cislo souhlasi a licence byla potvrzena.</returns>
		public static bool ConfirmOfflineUserLicence(string confirmationNumber)
		{
			// The expected number is recomputed from the sender e-mail address, RunTime.UserKey
			// and the UserID. An empty key never matches, and the comparison is exact, so extra
			// spaces or different letter case fail.
			string key = DBLicenceApplication.GenerateEmailConfirmationKey(DBCurrent.LocalSettings.EmailAddressFrom.Value,
				DBCurrent.RunTime.UserKey, DBCurrent.LocalSettings.UserID.Value);

			if (!string.IsNullOrEmpty(key) && key == confirmationNumber)
			{
				DBCurrent.LocalSettings.PendingLicenceConfirmation.Value = false;
				ConfirmSimpleUserLicence(DBCurrent.RunTime.UserKey);
				DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UserLicenceConfirmed.Text);
				return true;
			}

			DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UserLicenceNotConfirmed.Text);
			return false;
		}

		/// <summary>
		/// Zrusi zadost o licence u sluzby i v lokalnim nastaveni.
		/// </summary>
		public static void ResetLicenceApplication()
		{
			try
			{
				// Local state is cleared only after the service call returns; if the call throws,
				// AppliedModes and LicenceApplied stay as they were.
				GetLicenceService().ResetLicenceApplication(DBCurrent.LocalSettings.UserID.Value);
				DBCurrent.LocalSettings.AppliedModes.Clear();
				DBCurrent.LocalSettings.LicenceApplied.Value = false;
				DBCurrent.SaveLocalSettings();
			}
			catch (Exception ex)
			{
				DBLogWorker.LogError("Doslo k chybe pri pokusu zavolat DBLicenceService.ResetLicenceApplication", ex);
				DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.ResetApplicationError.Text, ex);
			}
		}

		/// <summary>
		/// Nacte uzivatelsky ucet ze sluzby a prevezme z nej nove aktivovane licence.
		/// </summary>
		/// <returns>True, pokud pribyly aktivovane licence.</returns>
		public static bool CheckUserAccountAndLicenceApplications()
		{
			try
			{
				// The account info returned by the service goes straight to CheckPlugins, whose
				// result is returned.
				return CheckPlugins(GetLicenceService().GetUserAccountInfo(DBCurrent.LocalSettings.UserID.Value));
			}
			catch (Exception ex)
			{
				DBLogWorker.LogError("Doslo k chybe pri pokusu zavolat DBLicenceService.GetUserAccountInfo", ex);
				DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.UserAccountServiceError.Text, ex);
				return false;
			}
		}
	}
}
