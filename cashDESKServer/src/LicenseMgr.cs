/*
 * License is a serializable value object carrying one license's fields; it counts as valid from
 * its end date and its version. LicenseMgr is a remoting object that keeps a locked in-memory list
 * of licenses and answers queries over it. Insert always logs and throws, and ReloadAll empties
 * the list, so with this code every query runs over an empty list: IsValid is false and every
 * maximum is 0. The trial countdown comes from SysMgr's install date.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Lifetime;
using cashDESKi;
using cashDESKlan;

namespace cashDESKServer
{
    /// <summary>
    /// Eine geladene Lizenz (Wertobjekt für die Clients).
    /// </summary>
    [Serializable]
    public class License : ILicense
    {
        public string Licence { get; private set; }
        public ILicenseConst.LID LicenceID { get; private set; }
        public int Count { get; private set; }
        public byte EndVerH { get; private set; }
        public byte EndVerL { get; private set; }
        public byte AlgVersion { get; private set; }
        public DateTime EndDate { get; private set; }
        public byte EndDateH { get; private set; }
        public byte EndDateL { get; private set; }
        public ILicenseConst.SFLAG SpecialFlag { get; private set; }
        public int LicenceNo { get; private set; }

        /// <summary>Gültig bis zum Enddatum und für die laufende Programmversion.</summary>
        public bool IsValid
        {
            get
            {
                // The end date still counts on its own day. The version pair is compared with
                // VERSION_INT / 100 using integer division. Example: EndVerH 3 and EndVerL 5 give
                // 305, which passes for a VERSION_INT of 30512, since 30512 / 100 = 305.
                return EndDate.Date >= DateTime.Today
                    && EndVerH * 100 + EndVerL >= Application.VERSION_INT / 100;
            }
        }

        public override string ToString()
        {
            return string.Format("{0} {1} {2}.{3:00} {4:dd.MM.yyyy} {5}", LicenceNo, LicenceID, EndVerH, EndVerL, EndDate, Count);
        }

        public string GetLogLicenseString()
        {
            return string.Format("Lizenz {0}: {1}", Licence, ToString());
        }
    }

    /// <summary>
    /// Lizenzen und Testzeitraum. Ein Lizenzcode kann hier nicht geprüft werden: jede Eingabe wird
    /// abgewiesen (112001), es gibt keine geladenen Lizenzen. Der Testzeitraum läuft ab dem
    /// Installationsdatum (SysMgr.InstallDate).
    /// </summary>
    public class LicenseMgr : MarshalByRefObject, ILicenseMgr
    {
        public const int TEST_DAYS = 30;

        private readonly List<ILicense> licenses = new List<ILicense>();

        public override object InitializeLifetimeService()
        {
            ILease lease = (ILease)base.InitializeLifetimeService();
            // In .NET remoting a zero initial lease time means the lease never expires, so the
            // object is not collected while clients hold a reference.
            if (lease.CurrentState == LeaseState.Initial)
                lease.InitialLeaseTime = TimeSpan.Zero;
            return lease;
        }

        public ILicense[] LoadAll()
        {
            // Returns a copy taken under the lock, so callers can enumerate it without holding the
            // lock.
            lock (licenses)
                return licenses.ToArray();
        }

        public ILicense[] ReloadAll()
        {
            lock (licenses)
            {
                licenses.Clear();
                return licenses.ToArray();
            }
        }

        public ILicense[] GetByID(ILicenseConst.LID id)
        {
            lock (licenses)
                return licenses.FindAll(l => l.LicenceID == id).ToArray();
        }

        public ILicense Insert(string code)
        {
            LogMgr.Error("Lizenzcode kann nicht geprüft werden.");
            throw new CashDeskException(EXC.RC_INVALIDE_LICENSE, LanMgr.ErrorMessage(EXC.RC_INVALIDE_LICENSE, ""));
        }

        public int getOutOfTestDay()
        {
            if (SysMgr.Instance == null)
                return 0;
            // Example: installed 10 days ago gives 20 days left. After 30 days or more, or when
            // SysMgr is missing, the result is 0.
            int days = TEST_DAYS - (int)DateTime.Today.Subtract(SysMgr.Instance.InstallDate.Date).TotalDays;
            return days > 0 ? days : 0;
        }

        public bool IsValid(ILicenseConst.LID id)
        {
            foreach (ILicense lic in GetByID(id))
                if (lic.IsValid)
                    return true;
            return false;
        }

        public void GetLicenseInfo(ILicenseConst.LID id, out byte versionH, out byte versionL, out DateTime endDate, out bool valid, out string licSign, out int maxCount)
        {
            versionH = versionL = 0;
            endDate = DateTime.MinValue;
            valid = false;
            licSign = "";
            maxCount = 0;
            // Returns the data of the first valid license. If none is valid, the out values hold
            // the last license found, or the defaults above when there is none.
            foreach (ILicense lic in GetByID(id))
            {
                versionH = lic.EndVerH;
                versionL = lic.EndVerL;
                endDate = lic.EndDate;
                valid = lic.IsValid;
                licSign = lic.Licence;
                maxCount = lic.Count;
                if (valid)
                    return;
            }
        }

        public int GetMaxCashStation()
        {
            int max = 0;
            // Adds up Count over the valid ESSENTIAL and PROFESSIONAL licenses only.
            foreach (ILicense lic in LoadAll())
                if (lic.IsValid && (lic.LicenceID == ILicenseConst.LID.ESSENTIAL || lic.LicenceID == ILicenseConst.LID.PROFESSIONAL))
                    max += lic.Count;
            return max;
        }

        public int GetMaxCount(ILicenseConst.LID id)
        {
            int max = 0;
            foreach (ILicense lic in GetByID(id))
                if (lic.IsValid)
                    max += lic.Count;
            return max;
        }
    }
}
