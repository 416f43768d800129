using System;
using System.Windows.Input;

namespace Commands
{
    /// <summary>
    /// Command that runs a delegate, for binding a view's button to a view model method.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        #region Variables

        /// <summary>
        /// Action run on execute.
        /// </summary>
        readonly Action execute = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DelegateCommand"/> class.
        /// </summary>
        /// <param name="execute">The action to run.</param>
        public DelegateCommand(Action execute)
        {
            this.execute = execute;
        }

        #endregion

        #region ICommand

        /// <summary>
        /// Occurs when changes occur that affect whether the command can execute. The command
        /// can always execute, so it is never raised.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        /// <summary>
        /// Determines whether the command can execute.
        /// </summary>
        /// <param name="parameter">The parameter, unused.</param>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Runs the action.
        /// </summary>
        /// <param name="parameter">The parameter, unused.</param>
        public void Execute(object parameter)
        {
            this.execute();
        }

        #endregion
    }
}
