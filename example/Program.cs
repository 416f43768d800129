using System;
using RadioButtonCommon;

namespace Example
{
    /// <summary>
    /// Plays the view's part: binds to a <see cref="RadioControlVM"/>, adds the entries given as
    /// header/tooltip argument pairs, selects the last entry and closes.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Runs the example.
        /// </summary>
        /// <param name="args">Header/tooltip pairs.</param>
        /// <returns>1 when Close returns instead of ending the process.</returns>
        static int Main(String[] args)
        {
            RadioControlVM vm = new RadioControlVM();
            vm.PropertyChanged += (sender, e) => Console.WriteLine("PropertyChanged: " + e.PropertyName);

            // As the text boxes and the Add button would
            for (int i = 0; i < args.Length; i += 2)
            {
                vm.HeaderString = args[i];
                vm.ToolTipString = i + 1 < args.Length ? args[i + 1] : String.Empty;
                vm.AddRadioItems.Execute(null);
            }

            foreach (RadioModel radio in vm.RadioCollection)
            {
                Console.WriteLine(radio);
            }

            vm.SelectedRadio = vm.RadioCollection[vm.RadioCollection.Count - 1];
            Console.WriteLine("Selected header: " + vm.SelectedHeader);
            Console.WriteLine("Selected tooltip: " + vm.SelectedToolTip);

            vm.Close.Execute(null);
            return 1;
        }
    }
}
