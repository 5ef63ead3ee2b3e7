using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Diagnostics;

namespace SmartLauncher
{
  internal static class SyncEngine
  {
    private static SortedList<string, SyncItem> files  = new SortedList<string, SyncItem>();
    private static SortedList<string, SyncItem> backup = new SortedList<string, SyncItem>();
    private static string backupDir;

    #region Events for monitoring
    public static event OnProcessStartDelegate ProcessStart;
    public static event OnProcessRunDelegate ProcessRun;
    public static event OnProcessStopDelegate ProcessStop;
    #endregion


    #region Properties
    public static SortedList<string, SyncItem> Files { get { return files; } }
    #endregion


    #region Methods
    /// <summary>
    /// Rebuilds Files from a local and a remote scan and returns how many items need a copy or a
    /// delete. Synchronize acts on whatever this leaves in Files.
    /// </summary>
    public static int Compare(string startPath, bool keepUnchanged)
    {
      #region Declarations
      SyncItem item;
      int unchanged = 0;
      int copytotal = 0;
      int deletetotal = 0;
      #endregion

      Trace.WriteLine(String.Format("START  SyncEngine.Compare('{0}', {1})", startPath, keepUnchanged));

      files.Clear();
      backup.Clear();

      // Sul percorso di partenza effettuo alcuni controlli per evitare operazioni pericolose (cancellazione di file di sistema).
      // La funzione viene chiamata ogni volta che viene scelta una postazione del task, quindi il percorso di partenza deve appartenere
      // per forza al repository locale.
      startPath = Path.GetDirectoryName(startPath).ToLower();
      // The check is a case-sensitive substring match against the lowered path, so it only matches
      // when LocalRoot is lowercase too.
      if (!startPath.Contains(ApplicationStartInfo.LocalRoot))
      {
        throw new ArgumentException(String.Format("The path '{0}' is outside of the local repository.", startPath));
      }      

      // Ottengo la lista dei file presenti in locale. In questa fase tutti i file a cui bisogna aggiornare qualcosa sono marcati
      // per la cancellazione (tramite il flag 'Action'). Il passo successivo attiva il flag 'Copy' per quelli che sono presenti
      // anche nella repository remota.
      if (!RepositoryEngine.Scan(true, false))
      {
        // Empties the list so a later Synchronize never acts on a half-built list. A return of 0
        // here looks the same as "nothing to do".
        files.Clear();
        return 0;
      }
      foreach(RepositoryItem local in RepositoryEngine.Files.Values)
      {
        // Every local file starts as Delete. The remote pass below changes it to None or Copy, or
        // removes it.
        files.Add(local.Key, new SyncItem(local, true, SyncActions.Delete));
      }


      // Ora aggiungo tutti i file remoti all'elenco di quelli da sincronizzare. Questi file o sono già presenti per la cancellazione
      // o sono new-entry. Nel primo caso devo verificare se devono essere messi per la copia oppure restare sullo stesso target in
      // quanto sono files identici, nel secondo caso devo aggiungerli.
      if (!RepositoryEngine.Scan(false, false))
      {
        files.Clear();
        return 0;
      }
      foreach (RepositoryItem file in RepositoryEngine.Files.Values)
      {
        if (!files.ContainsKey(file.Key))
        {
          // New entry file: deve essere messo in lista per la copia.
          item = new SyncItem(file, false, SyncActions.Copy);
          // IsNew tells RollbackTransaction to delete this file, since there was no earlier local
          // copy to restore.
          item.IsNew = true;
          files.Add(item.RemoteFile.Key, item);
        }
        else
        {
          // File già in lista per la cancellazione predisposto a diversi valori per la variabile 'Action'
          item = files[file.Key];

          // Se le versioni sono uguali e Keep Unchanged è falso rimuovo il file dalla lista altrimenti lo imposto come NONE.
          // Se le versioni sono diverse lo marco per la copia.
          if (item.LocalFile.VersionDate == file.VersionDate)
          {
            if (keepUnchanged)
            {
              item.Action = SyncActions.None;
            }
            else
            {
              files.Remove(file.Key);
            }
          }
          else
          {
            // Any difference in VersionDate triggers a copy, so the remote file overwrites the
            // local one even when the local one is newer.
            item.Action = SyncActions.Copy;
          }
        }
      }
      
      // Pulisco file vecchi o errati non più gestiti dell'applicativo o provenienti da impostazioni vecchie.
      for (int i = 0; i < files.Count; )
      {
        item = files.Values[i];
        // Entries with no FolderName are dropped whatever their Action.
        if (item.FolderName == null || item.FolderName.Length == 0)
        {
          files.RemoveAt(i);
        }
        else
        {
          i++;
        }
      }

      // Conteggio files monitorati
      foreach(SyncItem file in files.Values)
      {
        switch (file.Action)
        {
          case SyncActions.None: unchanged++; break;
          case SyncActions.Copy: copytotal++; break;
          case SyncActions.Delete: deletetotal++; break;
        }
      }

      Trace.WriteLine(String.Format("FINISH SyncEngine.Compare('{0}', {1}) (Total: {2}, None= {3}, Copy={4}, Delete={5})", startPath, keepUnchanged, files.Count, unchanged, copytotal, deletetotal));
      // Unchanged (None) entries are not counted. For example, 3 None, 2 Copy and 1 Delete return
      // 3.
      return copytotal + deletetotal;
    }


    /// <summary>
    /// Works on the list from the last Compare. Returns true on success; on failure it rolls back
    /// (when doBackup is set) and rethrows.
    /// </summary>
    public static bool Synchronize(bool doBackup)
    {
      #region Declarations
      int copyOperation = 0;
      int deleteOperation = 0;
      #endregion

      Trace.WriteLine(String.Format("START  SyncEngine.Synchronize({0})", doBackup));

      // Inizializzazione variabili
      if (doBackup)
      {
        // The backup has to finish before any local file is overwritten or deleted.
        BeginTransaction();
      }

      // Imposto i componenti per la progress bar ed effettuo la sincronizzazione copiando i file
      if (ProcessStart != null) ProcessStart(null, new ProcessEventArgs("Starting Repository Synchronization", files.Count));
      try
      {
        int count = 0;
        foreach (SyncItem file in files.Values)
        {
          // The count also advances for None items, so it ends at files.Count as announced to
          // ProcessStart.
          if (ProcessRun != null) ProcessRun(null, new ProcessEventArgs(string.Format("Synchronizing {0}", file.FileName), ++count));

          if (file.Action == SyncActions.Copy)
          { 
            Trace.WriteLine(String.Format("   CPY {0}", file.RemoteFile.AbsolutePath));
            // New files may sit in folders that do not exist locally yet.
            if (!Directory.Exists(Path.GetDirectoryName(file.LocalFile.AbsolutePath))) { Directory.CreateDirectory(Path.GetDirectoryName(file.LocalFile.AbsolutePath)); }
            File.Copy(file.RemoteFile.AbsolutePath, file.LocalFile.AbsolutePath, true);
            copyOperation++;
          }
          else if (file.Action == SyncActions.Delete)
          {
            Trace.WriteLine(String.Format("   DEL {0}", file.LocalFile.AbsolutePath));
            File.Delete(file.LocalFile.AbsolutePath);
            deleteOperation++;
          }
        }

      }
      catch (Exception ex)
      {
        Trace.WriteLine(String.Format("*** ERROR *** SyncEngine.Synchronize({0}) (Copy={1}, Delete={2})", doBackup, copyOperation, deleteOperation));
        Trace.WriteLine(String.Format("              {0}", ex.Message));

        if (doBackup)
        {
          RollbackTransaction();
        }
        throw ex;
      }

      // Pulisco le directory vuote (nel repository locale)
      if (ProcessStop != null) ProcessStop(null, new ProcessEventArgs("Removing empty folders", 0));
      // Runs only after every copy and delete succeeded. It walks the whole LocalRoot, not just
      // startPath.
      RemoveEmptyFolders(ApplicationStartInfo.LocalRoot);

      // Cancello il back-up
      if (ProcessStop != null) ProcessStop(null, new ProcessEventArgs("Deleting the back-up", 0));
      if (doBackup)
      {
        CommitTransaction();
      }

      // Aggiornamento in corso terminato con successo
      if (ProcessStop != null) ProcessStop(null, new ProcessEventArgs("Synchronization completed", 0));

      Trace.WriteLine(String.Format("FINISH SyncEngine.Synchronize({0}) (Copy={1}, Delete={2})", doBackup, copyOperation, deleteOperation));
      return true;
    }


    /// <summary>
    /// Copies every local file that will be overwritten or deleted into a temp folder, so
    /// RollbackTransaction can put it back.
    /// </summary>
    private static void BeginTransaction()
    {
      #region Declarations
      int count = 0;
      SyncItem file;
      #endregion

      Trace.WriteLine("START  SyncEngine.BeginTransaction");

      if (ProcessStart != null) ProcessStart(null, new ProcessEventArgs("Starting local repository backup", files.Count));

      // Inizializzo la variabile statica con il nome del backup della transazione corrente e lo creo, svuotandolo se già esiste
      backupDir = Path.Combine(Path.GetTempPath(), "IAC_" + DateTime.Now.ToString("yyyyMMddHHmmss"));
      if (Directory.Exists(backupDir))
      {
        Directory.Delete(backupDir, true);
      }
      Directory.CreateDirectory(backupDir);
      // Only this run's copies are listed, also when no Compare came between two runs.
      backup.Clear();

      // Preparo la progress-bar con il totale dei file da analizzare (tutti quelli in elenco).
      // Per evitare di trasferire oggetti mi conviene scorrere tutti i file, ma ho bisogno solamente
      // di quelli che dovrò aggiornare o cancellare (Action diversa da NONE).
      foreach (SyncItem sync in files.Values)
      {
        if (ProcessRun != null) ProcessRun(null, new ProcessEventArgs(string.Format("Back-up of {0}", sync.FileName), ++count));

        // New files have no local copy to save. Rollback deletes them instead.
        if (sync.Action != SyncActions.None && File.Exists(sync.LocalFile.AbsolutePath))
        {
          // Back-up del file di cui verrà effettuato l'update
          file = new SyncItem(sync.LocalFile, true, sync.Action);
          backup.Add(file.Key, file);
          // In a backup entry, RemoteFile now points into backupDir, so it names the saved copy
          // and LocalFile names where it is restored.
          file.RemoteFile.RepositoryPath = backupDir;
          if (!Directory.Exists(Path.GetDirectoryName(file.RemoteFile.AbsolutePath)))
          {
            Directory.CreateDirectory(Path.GetDirectoryName(file.RemoteFile.AbsolutePath));
          }
          File.Copy(sync.LocalFile.AbsolutePath, file.RemoteFile.AbsolutePath, true);
        }
      }
      if (ProcessStop != null) ProcessStop(null, new ProcessEventArgs("Backup completed", 0));

      Trace.WriteLine("FINISH SyncEngine.BeginTransaction");
    }


    private static void CommitTransaction()
    {
      Trace.WriteLine("START  SyncEngine.CommitTransaction");
      if (Directory.Exists(backupDir))
      { 
        Directory.Delete(backupDir, true);
      }
      Trace.WriteLine("FINISH SyncEngine.CommitTransaction");
    }


    private static void RollbackTransaction()
    {
      #region Declarations
      int count = 0;
      #endregion

      Trace.WriteLine("START  SyncEngine.RollbackTransaction");
      if (ProcessStart != null) ProcessStart(null, new ProcessEventArgs("Restoring local repository (1/2)", backup.Count));

      // Trasferisco dalla cartella di back-up al repository originale i file copiati precedentemente.
      foreach (SyncItem item in backup.Values)
      {
        if (ProcessRun != null) ProcessRun(null, new ProcessEventArgs(string.Format("Restoring {0}", item.FileName), ++count));
        try
        {
          // Errors are swallowed so one failed restore does not stop the others.
          File.Copy(item.RemoteFile.AbsolutePath, item.LocalFile.AbsolutePath, true);
        }
        catch { }
      }

      // Cancello tutti i file che non erano presenti prima della sincronizzazione
      if (ProcessStart != null) ProcessStart(null, new ProcessEventArgs("Restoring local repository (2/2)", files.Count));
      count = 0;
      foreach (SyncItem file in files.Values)
      {
        if (ProcessRun != null) ProcessRun(null, new ProcessEventArgs(string.Format("Restoring {0}", file.FileName), ++count));
        try
        {
          // Changed and deleted files were already restored from the backup above. Only files that
          // did not exist before are removed.
          if (file.IsNew)
          {
            File.Delete(file.LocalFile.AbsolutePath);
          }
        }
        catch { }
      }
      if (ProcessStop != null) ProcessStop(null, new ProcessEventArgs("Restoring local repository", 0));
      Trace.WriteLine("FINISH SyncEngine.RollbackTransaction");
    }


    /// <summary>
    /// Goes depth-first so a folder emptied by removing its children can then be removed itself.
    /// Deleting a folder that still has subfolders throws and is ignored. rootFolder itself is
    /// deleted when empty.
    /// </summary>
    public static void RemoveEmptyFolders(string rootFolder)
    {
      string[] childDirs = Directory.GetDirectories(rootFolder);
      foreach (string child in childDirs)
      {
        RemoveEmptyFolders(child);
      }
      try
      {
        if (Directory.GetFiles(rootFolder).Length == 0) { Directory.Delete(rootFolder); }
      }
      catch { }
    }
    #endregion
  }
}
