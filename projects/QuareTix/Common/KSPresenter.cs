/*
 * Connects the registration form to the registration model. It can close the form, open the
 * model's registration dialog, open the shop page, and show the form only when the product is not
 * registered. View must be set before Initialize is called for an unregistered model, because
 * Initialize does not check it for null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

using QuareTix.TelriLor;

namespace QuareTix.Common
{
    class KSPresenter : IKSPresenter
    {
        private IFormReg view;
        IKSModel _ksm;

        public IFormReg View
        {
            get { return view; }
            set { view = value; }
        }

        public IKSModel ksm
        {
            get
            {
                return this._ksm;
            }
            set
            {
                this._ksm = value;
            }
        }

        public KSPresenter(IKSModel ksm)
        { 
            this.ksm = ksm; 
        }

        public void SHD()
        {
            if (View != null)
                View.CloseDlg();            
        }

        /// <summary>
        /// Closes the form first, if one is attached, and then lets the model open its own
        /// registration dialog.
        /// </summary>
        public void REG()
        {
            if (View != null)
                View.CloseDlg();

            ksm.ShowRegDialog();
        }
        public void BuyNow()
        {
            // Example: a process named "App.vshost.exe" becomes "App", so under a German culture
            // the shop address ends in "App-de.html"; "App.exe" is kept as it is.
            string executableName = AppDomain.CurrentDomain.FriendlyName.Replace(".vshost.exe", "");
            string currentLanguage = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            Process.Start(string.Format("https://shop.quaretix.de/app/{0}-{1}.html", executableName, currentLanguage));
        }

        public void Initialize()
        {
            if (!ksm.IsRegistered)
                View.ShowDlg();
        }

        public List<string> RegInfo()
        {
            return ksm.RegInfo();
        }
    }
}
