// Stand-in for the outside MRU-menu component that MainForm uses (no registry serves it): written
// from its callers alone, with only the members they use. It lists the recent files under a menu
// item and keeps them in a text file named after SettingsKey in the user's application data.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace Mru
{
    public enum MruListDisplayStyle
    {
        /// <summary>Each entry shows the file's full path.</summary>
        Directory
    }

    public class MruMenuItemClickEventArgs : EventArgs
    {
        public MruMenuItemClickEventArgs(string filename) { Filename = filename; }
        public string Filename { get; private set; }
    }

    public class MruMenuItemFileMissingEventArgs : EventArgs
    {
        public MruMenuItemFileMissingEventArgs(string filename) { Filename = filename; }
        public string Filename { get; private set; }
        /// <summary>Set to true by the handler to drop the missing file from the list.</summary>
        public bool RemoveFromMru { get; set; }
    }

    public delegate void MruMenuItemClickEventHandler(object sender, MruMenuItemClickEventArgs e);
    public delegate void MruMenuItemFileMissingEventHandler(object sender, MruMenuItemFileMissingEventArgs e);

    public class MruMenuManager : Component, IPersistComponentSettings
    {
        private readonly List<string> _files = new List<string>();
        private ToolStripMenuItem _menu;

        public MruMenuManager(IContainer container)
        {
            container.Add(this);
            SettingsKey = "MruMenuManager";
        }

        public MruListDisplayStyle DisplayStyle { get; set; }

        /// <summary>The menu item under which the recent files are listed.</summary>
        public ToolStripMenuItem MruListMenu
        {
            get { return _menu; }
            set { _menu = value; refreshMenu(); }
        }

        public bool SaveSettings { get; set; }

        public string SettingsKey { get; set; }

        public event MruMenuItemClickEventHandler MruMenuItemClick;
        public event MruMenuItemFileMissingEventHandler MruMenuItemFileMissing;

        /// <summary>Puts the file first in the list.</summary>
        public void Add(string file)
        {
            string full = Path.GetFullPath(file);
            _files.Remove(full);
            _files.Insert(0, full);
            changed();
        }

        private string settingsFile
        {
            get
            {
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    Application.ProductName), SettingsKey + ".mru");
            }
        }

        public void LoadComponentSettings()
        {
            _files.Clear();
            if (SaveSettings && File.Exists(settingsFile))
                _files.AddRange(File.ReadAllLines(settingsFile));
            refreshMenu();
        }

        public void SaveComponentSettings()
        {
            if (!SaveSettings)
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
            File.WriteAllLines(settingsFile, _files.ToArray());
        }

        public void ResetComponentSettings()
        {
            _files.Clear();
            changed();
        }

        private void changed()
        {
            SaveComponentSettings();
            refreshMenu();
        }

        private void refreshMenu()
        {
            if (_menu == null)
                return;
            _menu.DropDownItems.Clear();
            for (int i = 0; i < _files.Count; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem((i + 1) + " " + _files[i]);
                item.Tag = _files[i];
                item.Click += item_Click;
                _menu.DropDownItems.Add(item);
            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            string file = (string)((ToolStripItem)sender).Tag;
            if (File.Exists(file))
            {
                if (MruMenuItemClick != null)
                    MruMenuItemClick(this, new MruMenuItemClickEventArgs(file));
                return;
            }
            MruMenuItemFileMissingEventArgs args = new MruMenuItemFileMissingEventArgs(file);
            if (MruMenuItemFileMissing != null)
                MruMenuItemFileMissing(this, args);
            if (args.RemoveFromMru)
            {
                _files.Remove(file);
                changed();
            }
        }
    }
}
