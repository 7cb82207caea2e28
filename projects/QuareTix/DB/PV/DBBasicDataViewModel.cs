/*
 * Holds the editable basic data of one item as bindable properties on an ObservableObject: name,
 * description, company, certificates, discontinued flag, ID and update time. Company and
 * certificate choices arrive as Guid/name pairs, and the chosen certificates are kept in a
 * dictionary keyed by Guid. The add, remove and new-company commands and the two ActionDelegate
 * values are only stored here and must be assigned from outside. Only CompanyID, Name and ReadOnly
 * raise a property change notification when set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace QuareTix.DB.PV
{
    public class DBBasicDataViewModel : ObservableObject
    {
        #region class DBBasicDataViewModel
        /// <summary>
        /// Starts false, so the data counts as editable until ReadOnly is set.
        /// </summary>
        private Boolean readOnly = false;
        /// <summary>
        /// Public field: writing it directly skips the notification that the CompanyID setter
        /// raises, so bound views keep showing the old value.
        /// </summary>
        public Guid companyID;
        private String name;
        private String companyName;
        private ObservableCollection<KeyValuePair<Guid, String>> availableCompanies;
        private ObservableCollection<KeyValuePair<Guid, String>> availableCertificates;
        /// <summary>
        /// Keyed by certificate Guid; adding a Guid that is already present throws, so each
        /// certificate can appear only once.
        /// </summary>
        private Dictionary<Guid, String> selectedCertificates;
        private bool discontinued;
        private Guid id;
        private DateTime updatedAt;
        private String description;
        private ICommand addCertificationCommand;
        private ActionDelegate addCertificationDelegate;
        private ActionDelegate removeCertificationDelegate;
        private ICommand removeCertificationCommand;
        private ICommand newCompanyCommand;

        public Guid CompanyID
        {
            get { return companyID; }
            set
            {
                this.companyID = value;
                RaisePropertyChanged(() => this.CompanyID);
            }
        }
        /// <summary>
        /// Unlike CompanyID, this setter raises no notification, so a bound view shows a new value
        /// only when it reads the property again.
        /// </summary>
        public String CompanyName
        {
            get { return companyName; }
            set
            {
                this.companyName = value;
            }
        }
        /// <summary>
        /// Replacing the whole collection raises no notification, but items added to or removed
        /// from the current instance are reported by ObservableCollection itself, so bound views
        /// still see those changes.
        /// </summary>
        public ObservableCollection<KeyValuePair<Guid, String>> AvailableCompanies
        {
            get { return availableCompanies; }
            set
            {
                availableCompanies = value;
            }
        }
        public ObservableCollection<KeyValuePair<Guid, String>> AvailableCertificates
        {
            get { return availableCertificates; }
            set
            {
                availableCertificates = value;
            }
        }
        public Dictionary<Guid, String> SelectedCertificates
        {
            get { return selectedCertificates; }
            set
            {
                selectedCertificates = value;
            }
        }
        public Boolean Discontinued
        {
            get { return discontinued; }
            set
            {
                this.discontinued = value;
            }
        }
        public Guid ID
        {
            get { return id; }
            set
            {
                this.id = value;
            }
        }
        public String Name
        {
            set 
            { 
                name = value;
                // Raised on every assignment, whether or not the name actually changed.
                RaisePropertyChanged(() => this.Name);
            }

            get { return name; }
        }
        public DateTime UpdatedAt
        {
            get { return updatedAt; }
            set
            {
                this.updatedAt = value;
            }
        }
        public String Description
        {
            get { return description; }
            set
            {
                this.description = value;
            }
        }
        /// <summary>
        /// The commands and delegates below are plain stored references with no default value, so
        /// they stay null until assigned.
        /// </summary>
        public ICommand AddCertificationCommand
        {
            get { return addCertificationCommand; }
            set
            {
                addCertificationCommand = value;
            }
        }
        public ActionDelegate AddCertificationDelegate
        {
            get { return addCertificationDelegate; }
            set
            {
                addCertificationDelegate = value;
            }
        }
        public ActionDelegate RemoveCertificationDelegate
        {
            get { return removeCertificationDelegate; }
            set
            {
                removeCertificationDelegate = value;
            }
        }
        public ICommand RemoveCertificationCommand
        {
            get { return removeCertificationCommand; }
            set
            {
                removeCertificationCommand = value;
            }
        }
        public ICommand NewCompanyCommand
        {
            get { return newCompanyCommand; }
            set { newCompanyCommand = value; }
        }
        /// <summary>
        /// Notifies on every set, even when the new value equals the old one.
        /// </summary>
        public Boolean ReadOnly
        {
            get { return readOnly; }
            set 
            { 
                readOnly = value;
                RaisePropertyChanged(() => this.ReadOnly);
            }
        }
        #endregion class DBBasicDataViewModel
    }
}
