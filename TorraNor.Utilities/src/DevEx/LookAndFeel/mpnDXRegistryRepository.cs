using DevExpress.LookAndFeel;
using Microsoft.Win32;

namespace TorraNor.Utilities.DevEx.LookAndFeel
{
    /// <summary>Keeps the default look and feel (its skin) in the user's registry.</summary>
    public class mpnDXRegistryRepository
    {
        private const string KeyPath = @"Software\TorraNor\LookAndFeel";

        public void LoadLookAndFeelFromRepository()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                // A missing key, a missing value or a non-string value all leave the current skin.
                string skin = key == null ? null : key.GetValue("SkinName") as string;
                if (!string.IsNullOrEmpty(skin))
                    UserLookAndFeel.Default.SkinName = skin;
            }
        }

        public void SaveLookAndFeelToRepository()
        {
            // CreateSubKey opens the key or makes it. A null skin name is written as empty, which
            // LoadLookAndFeelFromRepository ignores.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
                key.SetValue("SkinName", UserLookAndFeel.Default.SkinName ?? "");
        }
    }
}
