/*
 * Holds the header and tooltip text of one radio entry, which RadioControlVM creates and lists for
 * display. Each property setter raises a change notification through ViewModelBase, and ToString
 * turns the pair into one readable line.
 */
using System;

namespace RadioButtonCommon
{
    /// <summary>
    /// Radio Button Custom Object
    /// </summary>
    public class RadioModel : ViewModelBase
    {

        //===================================================================
        // VARIABLES
        //===================================================================

        /// <summary>
        /// Header string.
        /// </summary>
        String header = string.Empty;

        /// <summary>
        /// ToolTip string.
        /// </summary>
        String tooltip = string.Empty;

        //===================================================================
        // PROPERTIES
        //===================================================================

        public String Header
        {
            get { return header; }
            set
            {
                if (value != header)
                {
                    header = value;
                }

                // This is raised even when the value did not change, so every assignment notifies
                // listeners.
                SetPropertyChanged("Header");
            }
        }

        public String ToolTip
        {
            get { return tooltip; }
            set
            {
                if (value != tooltip)
                {
                    tooltip = value;
                }

                // The same rule holds here: a repeated assignment still raises the notification.
                SetPropertyChanged("ToolTip");
            }
        }

        //===================================================================
        // METHODS
        //===================================================================

        /// <summary>
        /// Override the ToString() method.
        /// </summary>
        public override string ToString()
        {
            string returnString = string.Empty;

            // A null or empty header yields "Not set..." whatever the tooltip holds. For example,
            // header "A" with an empty tooltip gives "Radio button header: A. Tooltip: .".
            if (!String.IsNullOrEmpty(this.header))
            {
                returnString = "Radio button header: {0}. Tooltip: {1}".FormatString(this.header, this.tooltip);
            }
            else
            {
                returnString = "Not set...";
            }

            return returnString;
        }

    }
}
