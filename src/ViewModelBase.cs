using System;
using System.ComponentModel;

namespace RadioButtonCommon
{
    #region Extension

    /// <summary>
    /// Holds string extension methods used by the view models.
    /// </summary>
    public static class Extesions
    {
        /// <summary>
        /// Formats the string.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="values">The values.</param>
        public static string FormatString(this string sender, params object[] values)
        {
            // String.Format throws FormatException when the format names an index beyond the
            // supplied values.
            return String.Format(sender, values);
        }
    }
    #endregion

    /// <summary>
    /// View Model Base Class, All ViewModels inherit this class
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when [property changed].
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets the property changed.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        public void SetPropertyChanged(string propertyName)
        {
            // Invoking the event with no handlers attached would throw NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));            
            }
        }

    }
}
