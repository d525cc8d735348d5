/*
 * Builds every ordered pair of two different languages from Constants.Languages, naming each with
 * texts looked up in the resources by language code. InstallCommand starts the extracted setup.exe
 * with the pair's source and target codes as arguments.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Input;
using Garletor.Community.TrialInstaller.App.Wpf.Helpers;

namespace Garletor.Community.TrialInstaller.App.Wpf.ViewModels
{
    public class LanguagePairSelectionViewModel
    {
        public LanguagePairSelectionViewModel(IDictionary resources)
        {
            LanguagePairs = new List<LanguagePair>();
            // Eight languages give 8 × 7 = 56 pairs, in the dictionary's order with the source
            // language varying slowest.
            foreach (string source in Constants.Languages.Values)
            {
                foreach (string target in Constants.Languages.Values)
                {
                    if (source != target)
                    {
                        // Names come from resources keyed by code; with "de" as "DE" and "ja" as
                        // "JA" the name is "DE → JA".
                        LanguagePairs.Add(new LanguagePair { Name = resources[source] + " → " + resources[target], SourceCode = source, TargetCode = target });
                    }
                }
            }
            // Enabled only when the parameter is a LanguagePair, so null or any other object
            // disables the command.
            InstallCommand = new RelayCommand(Install, pair => pair is LanguagePair);
        }

        public List<LanguagePair> LanguagePairs { get; private set; }

        public ICommand InstallCommand { get; private set; }

        private void Install(object parameter)
        {
            var pair = (LanguagePair)parameter;
            // Requires a finished extraction; for German to Japanese the arguments are "de ja".
            Process.Start(Path.Combine(Constants.PathToTrialInstall, "GARLETORDrarovexStudio2019\\setup.exe"), pair.SourceCode + " " + pair.TargetCode);
        }
    }
}
