using System;
using System.IO;
using System.Windows.Forms;
using ObneDex.Cmd;

namespace ObneDex.Configurator.Cmd {

    /// <summary>
    /// Synchronizes the register's whole program with an INO file of the PC, the PC's data taking
    /// priority: the file is sent complete, with its key map and start logo.
    /// </summary>
    public class XferKapro: XferCommand {

        public bool SyncAllWithPcPriority(string wksIPAddress, string inoFileName) {
            // With the setting on, the register's data is first saved in the backup folder, as the
            // software update does.
            if(World.Settings.DataBackupBeforeSyncAll) {
                if(!ReceiveIno(wksIPAddress, /*checkSoupVersion*/false, /*checkIfMaster*/ false, /*keepLocked*/false, World.Settings.DataBackupPath, /*rename*/false))
                    return false;
                File.Move(World.Settings.TempBackupPath + ".ino", FormatBackupFileName(World.Settings.DataBackupPath, FileName, wksIPAddress, DateTime.Now));
            }

            return SendIno(wksIPAddress, /*checkIfIsKeepLocked*/false, inoFileName, /*withKeyMap*/true, /*withStartLogo*/true, /*isBasicEdition*/false);
        }

        public override void Execute() {
            if(!GetWorkstationAddress(Properties.Resources.strXferDasiTitle, null))
                return;

            OpenDialogForm openDialogForm = new OpenDialogForm();
            openDialogForm.FileName = World.Settings.LastInoFile;
            if(openDialogForm.ShowDialog() != DialogResult.OK)
                return;

            SyncAllWithPcPriority(World.Settings.WorkstationAddress, openDialogForm.FileName);
        }
    }
}
