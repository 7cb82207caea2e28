/*
 * Builds the registration UI for one domain. One KSModel is created in the constructor and shared
 * by every presenter the methods create, so each method reads registration state from the same
 * model. ShowRegDlg wires a FormReg to a presenter with the image, help handler and buy-now
 * setting, and the form appears only when the model reports no registration.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using QuareTix.Lib.Forms;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;
using QuareTix.TelriLor;

namespace QuareTix.Common
{
    public class KSViewLoader
    {
        private Ves_ShowHelp _onShowHelp;

        public Ves_ShowHelp OnShowHelp
        {
            get { return _onShowHelp; }
            set { _onShowHelp = value; }
        }

        public string domain { get; set; }
        private KSModel ksModel { get; set; }

        public KSViewLoader(string domain)
        {
            this.domain = domain;
            ksModel = new KSModel(domain);
        }


        public void ShowRegDlg()
        {
            KSPresenter ksPresenter = new KSPresenter(ksModel );
            FormReg regForm = new FormReg(ksPresenter);

            // The company image is optional; when the configured file does not exist, the form
            // keeps its default image.
            if (File.Exists(ConfigManager.Instance.GetCompanyImage()))
            {
                Image img = new Bitmap(ConfigManager.Instance.GetCompanyImage());
                regForm.CompanyImage = img;
            }
  

            regForm.OnShowHelp = this.OnShowHelp;
            if (ConfigManager.Instance.HideBuyNowButton)
            {
                regForm.HideBuyNowButton();
            }
            ksPresenter.View = regForm;
            
            // This call must come after View is set, because Initialize shows the form for an
            // unregistered model without checking for null.
            ksPresenter.Initialize();
        }
        
        public void Reg()
        {
            // This presenter has no view, so REG skips closing a form and goes straight to the
            // model's registration dialog.
            KSPresenter ksPresenter = new KSPresenter(ksModel);
            ksPresenter.REG();
        }

        public List<string> GetRegInfo()
        {
            KSPresenter ksPresenter = new KSPresenter(ksModel);
            List<string>ret = ksPresenter.RegInfo();
            return ret;
        }

        public bool ShowNotAvailableDlg()
        {
            // The registration state is returned either way; the demo-version message appears only
            // when it is false.
            bool d = ksModel.IsRegistered;
            if (!d)
            {
                MessageBox.Show(Resources.rs_DieseFunktionIstInDerDemoversionNichtVerfuegbar);
            }
            return d;
        }
    }
}
