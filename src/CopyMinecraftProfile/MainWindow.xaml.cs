/*
 * Copies the launcher profile file in the user's roaming .Minecraft folder to a second file name
 * in the same folder. On load, the window checks that the folder and the source file exist, writes
 * Yes or No into two text fields, and shows the copy button only when both are found. Clicking the
 * button replaces any existing target file with a fresh copy. A hyperlink handler hands the link's
 * address to Process.Start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Shapes;

namespace CopyMinecraftProfile
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        string _MinecraftDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\.Minecraft\";
        string _OldProfileFileName = "launcher_profiles.json";
        string _NewProfileFileName = "launcher_profiles_microsoft_store.json";
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (Directory.Exists(_MinecraftDirectory))
            {
                txtDirectoryFound.Text = "Yes";
                if(File.Exists(System.IO.Path.Combine(_MinecraftDirectory, _OldProfileFileName)))
                {
                    txtOldProfiles.Text = "Yes";
                    // The button is made visible only here, so a click follows a check that the
                    // source file existed at load time.
                    cmdDoIt.Visibility = Visibility.Visible;
                }
                else
                {
                    txtOldProfiles.Text = "No";
                }
            }else
            {
                txtDirectoryFound.Text = "No";
                txtOldProfiles.Text = "No";
            }
        }

        private void CmdDoIt_Click(object sender, RoutedEventArgs e)
        {
            // File.Copy without an overwrite flag throws if the target already exists, so any old
            // copy is deleted first.
            if (File.Exists(System.IO.Path.Combine(_MinecraftDirectory, _NewProfileFileName)))
            {
                File.Delete(System.IO.Path.Combine(_MinecraftDirectory, _NewProfileFileName));
            }
            File.Copy(System.IO.Path.Combine(_MinecraftDirectory, _OldProfileFileName), System.IO.Path.Combine(_MinecraftDirectory, _NewProfileFileName));
            MessageBox.Show("It is done, you can close this app and launch the Minecraft Launcher", "Success",MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            // Marking the event handled stops the hyperlink's own navigation from also running.
            e.Handled = true;
        }
    }
}
