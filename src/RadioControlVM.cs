using Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace RadioButtonCommon
{
    /// <summary>
    /// View Model for Control
    /// </summary>
    public class RadioControlVM : ViewModelBase
    {
        #region Variables

        /// <summary>
        /// Selected RadioModel. When the selected index changes in the UI, get new selected
        /// value.
        /// </summary>
        RadioModel selectedRadio = null;

        //===================================================================
        // COLLECTIONS
        //===================================================================

        /// <summary>
        /// Collection of RadioModels for Control
        /// </summary>
        ObservableCollection<RadioModel> radioCollection = null;

        /// <summary>
        /// Collection of Radio Objects.
        /// </summary>
        List<RadioModel> radioCollectionSetter = null;


        //===================================================================
        // FOR VIEWING PURPOSES
        //===================================================================

        /// <summary>
        /// Header string.
        /// </summary>
        String headerString = string.Empty;

        /// <summary>
        /// ToolTip string.
        /// </summary>
        String toolTipString = string.Empty;

        /// <summary>
        /// Selected header.
        /// </summary>
        String selectedHeader = string.Empty;

        /// <summary>
        /// Selected tooltip.
        /// </summary>
        String selectedToolTip = string.Empty;

        //===================================================================
        // COMMANDS
        //===================================================================

        DelegateCommand addRadioItems = null;
        /// <summary>
        /// Both commands are built on first read of their property, so the field stays null until a
        /// binding asks for it.
        /// </summary>
        DelegateCommand close = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RadioControlVM"/> class.
        /// </summary>
        public RadioControlVM()
        {
            //set radio
            this.radioCollection = setRadio();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the header string.
        /// </summary>
        /// <value>
        /// The header string.
        /// </value>
        public String HeaderString
        {
            get { return headerString; }
            set
            {
                if (value != headerString)
                {
                    headerString = value;
                }

                SetPropertyChanged("HeaderString");
            }
        }

        /// <summary>
        /// Gets or sets the tool tip string.
        /// </summary>
        /// <value>
        /// The tool tip string.
        /// </value>
        public String ToolTipString
        {
            get { return toolTipString; }
            set
            {
                if (value != toolTipString)
                {
                    toolTipString = value;
                }

                SetPropertyChanged("ToolTipString");
            }
        }

        /// <summary>
        /// Gets or sets the selected header.
        /// </summary>
        /// <value>
        /// The selected header.
        /// </value>
        public String SelectedHeader
        {
            get { return selectedHeader; }
            set
            {
                if (value != selectedHeader)
                {
                    selectedHeader = value;
                }

                SetPropertyChanged("SelectedHeader");
            }
        }

        /// <summary>
        /// Gets or sets the selected tool tip.
        /// </summary>
        /// <value>
        /// The selected tool tip.
        /// </value>
        public String SelectedToolTip
        {
            get { return selectedToolTip; }
            set
            {
                if (value != selectedToolTip)
                {
                    selectedToolTip = value;
                }

                SetPropertyChanged("SelectedToolTip");
            }
        }

        /// <summary>
        /// Gets or sets the selected radio.
        /// </summary>
        /// <value>
        /// The selected radio.
        /// </value>
        public RadioModel SelectedRadio
        {
            get { return selectedRadio; }
            set
            {
                if (value != selectedRadio)
                {
                    selectedRadio = value;
                }

                // A null selection keeps the previous SelectedHeader and SelectedToolTip, because
                // setSelectedStrings ignores null.
                setSelectedStrings();

                SetPropertyChanged("SelectedRadio");
            }
        }

        /// <summary>
        /// Gets or sets the radio collection.
        /// </summary>
        /// <value>
        /// The radio collection.
        /// </value>
        public ObservableCollection<RadioModel> RadioCollection
        {
            get { return radioCollection; }
            set
            {
                // Assigning a new collection here leaves RadioCollectionSetter untouched, so the
                // two can hold different entries.
                if (value != radioCollection)
                {
                    radioCollection = value;
                }

                SetPropertyChanged("RadioCollection");
            }
        }

        /// <summary>
        /// Gets or sets the radio collection setter.
        /// </summary>
        /// <value>
        /// The radio collection setter.
        /// </value>
        public List<RadioModel> RadioCollectionSetter
        {
            get { return radioCollectionSetter; }
            set
            {
                // The list raises no change events, so adding to a list obtained here does not
                // reach the view.
                if (value != radioCollectionSetter)
                {
                    radioCollectionSetter = value;
                }

                SetPropertyChanged("RadioCollectionSetter");
            }
        }


        #endregion

        #region Commands

        /// <summary>
        /// Gets the add radio items.
        /// </summary>
        /// <value>
        /// The add radio items.
        /// </value>
        public ICommand AddRadioItems
        {
            get
            {
                // The same command instance is returned on every read after the first.
                if (addRadioItems == null)
                {
                    addRadioItems = new DelegateCommand(addRadioItemsToList);
                }

                return addRadioItems;
            }
        }

        /// <summary>
        /// Gets the close.
        /// </summary>
        /// <value>
        /// The close.
        /// </value>
        public ICommand Close
        {
            get
            {
                if (close == null)
                {
                    close = new DelegateCommand(closeAndRelease);
                }

                return close;
            }
        }

        #endregion

        #region Methods

        #region Command Methods

        /// <summary>
        /// Adds the radio items to list.
        /// </summary>
        void addRadioItemsToList()
        {
            // Nothing is added while HeaderString is null or empty. The user must enter a header,
            // and the tooltip is optional.
            if (!String.IsNullOrEmpty(this.headerString))
            {
                if (!String.IsNullOrEmpty(this.toolTipString))
                {
                    radioCollectionSetter.Add(new RadioModel { Header = this.headerString, ToolTip = this.toolTipString });
                }
                else
                {
                    // A missing tooltip is stored as an empty string rather than null.
                    radioCollectionSetter.Add(new RadioModel { Header = this.headerString, ToolTip = string.Empty });
                }

                // The list raises no item events, so a new ObservableCollection is built from it.
                // The entries are the same RadioModel references held in the list.
                SetPropertyChanged("RadioCollectionSetter");

                //re-set collection
                this.radioCollection = new ObservableCollection<RadioModel>(radioCollectionSetter);

                // The field was assigned directly, bypassing the property setter, so the view only
                // picks up the new collection through this notification.
                SetPropertyChanged("RadioCollection");
            }
        }

        /// <summary>
        /// Closes the and release.
        /// </summary>
        void closeAndRelease()
        {
            this.radioCollection = setRadio();

            // Ends the process with exit code 0 and does not return here.
            Environment.Exit(0);
        }

        /// <summary>
        /// Sets the radio.
        /// </summary>
        ObservableCollection<RadioModel> setRadio()
        {
            // The three sample entries are added only while the list is null, which happens once
            // in the constructor. Later calls return the current collection, including any entries
            // added since.
            if (radioCollectionSetter == null)
            {
                radioCollectionSetter = new List<RadioModel>();
                radioCollectionSetter.Add(new RadioModel { Header = "Static Header 1", ToolTip = "Static ToolTip 1" });
                radioCollectionSetter.Add(new RadioModel { Header = "Static Header 2", ToolTip = "Static ToolTip 2" });
                radioCollectionSetter.Add(new RadioModel { Header = "Static Header 3", ToolTip = "Static ToolTip 3" });

                // The collection is built from the list after seeding, so both start with the same
                // three entries.
                this.radioCollection = new ObservableCollection<RadioModel>(radioCollectionSetter);
            }

            return this.radioCollection;
        }

        /// <summary>
        /// Sets the selected strings.
        /// </summary>
        void setSelectedStrings()
        {
            //
            // Set strings based on selected collection values
            //
            if (this.selectedRadio != null)
            {
                // Writing the fields bypasses the property setters, so both notifications are
                // raised explicitly below.
                this.selectedHeader = this.selectedRadio.Header;
                this.selectedToolTip = this.selectedRadio.ToolTip;

                SetPropertyChanged("SelectedHeader");
                SetPropertyChanged("SelectedToolTip");
            }
        }

        #endregion

        #endregion
    }
}
