/*
 * Exercises the radio-button view model through its properties and commands, as a bound view
 * would. The bind helper gives each test a fresh view model plus a list that records every
 * PropertyChanged name in the order raised. The tests check the three seeded entries, adding from
 * the header and tooltip strings, selection copying into the selected fields, and the text
 * RadioModel produces. The last test runs the example program as a child process and checks its
 * exit code and printed lines.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using RadioButtonCommon;
using Xunit;

namespace RadioButtonCommon.Tests
{
    /// <summary>
    /// Tests the view models as a view uses them: properties and commands.
    /// </summary>
    public class RadioControlVMTests
    {
        #region Helpers

        /// <summary>
        /// Creates a view model that records every PropertyChanged name in raised.
        /// </summary>
        static RadioControlVM bind(List<String> raised)
        {
            RadioControlVM vm = new RadioControlVM();
            // Names are appended in order and duplicates are kept, so tests can only use Contains
            // on this list, not exact counts.
            vm.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            return vm;
        }

        #endregion

        #region Tests

        [Fact]
        public void ListsSeededEntriesAndAddsFromHeaderAndToolTip()
        {
            List<String> raised = new List<String>();
            RadioControlVM vm = bind(raised);

            // All three seeded entries must exist in this order before anything is added, so the
            // added entry lands at index 3.
            Assert.Equal(new[] { "Static Header 1", "Static Header 2", "Static Header 3" }, vm.RadioCollection.Select(r => r.Header));
            Assert.Equal(new[] { "Static ToolTip 1", "Static ToolTip 2", "Static ToolTip 3" }, vm.RadioCollection.Select(r => r.ToolTip));

            vm.HeaderString = "Header A";
            vm.ToolTipString = "Tip A";
            vm.AddRadioItems.Execute(null);

            Assert.Equal(4, vm.RadioCollection.Count);
            Assert.Equal("Header A", vm.RadioCollection[3].Header);
            Assert.Equal("Tip A", vm.RadioCollection[3].ToolTip);
            // Assert.Equal compares these element by element.
            Assert.Equal(vm.RadioCollection, vm.RadioCollectionSetter);
            Assert.Contains("RadioCollection", raised);

            // An empty header adds nothing
            vm.HeaderString = String.Empty;
            // The tooltip is set but must be ignored, because an empty header blocks the add and
            // the count stays at 4.
            vm.ToolTipString = "Tip X";
            vm.AddRadioItems.Execute(null);
            Assert.Equal(4, vm.RadioCollection.Count);

            // An empty tooltip is stored as an empty string
            vm.HeaderString = "Header B";
            vm.ToolTipString = String.Empty;
            vm.AddRadioItems.Execute(null);
            Assert.Equal(5, vm.RadioCollection.Count);
            Assert.Equal(String.Empty, vm.RadioCollection[4].ToolTip);
        }

        [Fact]
        public void SelectionSetsHeaderAndToolTipAndNullKeepsThem()
        {
            List<String> raised = new List<String>();
            RadioControlVM vm = bind(raised);

            vm.SelectedRadio = vm.RadioCollection[1];
            Assert.Equal("Static Header 2", vm.SelectedHeader);
            Assert.Equal("Static ToolTip 2", vm.SelectedToolTip);
            Assert.Contains("SelectedHeader", raised);
            Assert.Contains("SelectedToolTip", raised);

            // Clearing the selection must leave the last selected header and tooltip in place
            // rather than blanking them.
            vm.SelectedRadio = null;
            Assert.Null(vm.SelectedRadio);
            Assert.Equal("Static Header 2", vm.SelectedHeader);
            Assert.Equal("Static ToolTip 2", vm.SelectedToolTip);
        }

        [Fact]
        public void DescribesEntryOrNotSet()
        {
            Assert.Equal("Radio button header: H. Tooltip: T", new RadioModel { Header = "H", ToolTip = "T" }.ToString());
            // With no header, the text is "Not set..." even though a tooltip is present.
            Assert.Equal("Not set...", new RadioModel { ToolTip = "T" }.ToString());
        }

        [Fact]
        public void CloseEndsTheExampleWithExitCodeZero()
        {
            // Output is redirected so it can be read, and ReadToEnd runs before WaitForExit so the
            // child cannot stall on a full pipe.
            ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Example.dll"));
            // These make two pairs: "Header B" has an empty tooltip, and it is the last entry,
            // which the example selects.
            foreach (String arg in new[] { "Header A", "Tip A", "Header B", "" })
            {
                start.ArgumentList.Add(arg);
            }

            using Process process = Process.Start(start);
            String output = process.StandardOutput.ReadToEnd();
            Assert.True(process.WaitForExit(60000));

            // Main returns 1 if Close returns, so an exit code of 0 shows that Close ended the
            // process first.
            Assert.Equal(0, process.ExitCode);
            Assert.Contains("Radio button header: Header A. Tooltip: Tip A", output);
            Assert.Contains("Radio button header: Header B. Tooltip: ", output);
        }

        #endregion
    }
}
