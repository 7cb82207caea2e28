using System;
using System.Collections.Generic;

namespace QuareTix.Common
{
    /// <summary>
    /// The licence state of the program, read from the licence library through KS_wrapper.
    /// </summary>
    public class KSModel : IKSModel
    {
        private readonly KS_wrapper ks;

        public KSModel(string domain)
        {
            ks = new KS_wrapper(domain);
        }

        public void ShowRegDialog()
        {
            ks.ShowDialog();
        }

        public List<string> RegInfo()
        {
            return new List<string>(ks.GetRegistrationData().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
        }

        public bool IsRegistered
        {
            get { return ks.isRegistered(); }
        }
    }
}
