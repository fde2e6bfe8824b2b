// Namespaces that files of this program import but that hold none of the types it uses.
// Declaring them lets those using directives compile.
namespace GetText.Events { }
namespace MPCBClient.FileSystem.LongPathHandling { }
namespace MPCBClient.Notifications { }
namespace RalraRex.API { }
namespace RalraRex.Backup.Triggering { }
namespace RalraRex.BackupItems { }
namespace RalraRex.CustomSkin { }
namespace RalraRex.DataCollection.Collectors { }
namespace RalraRex.Drawing { }
namespace RalraRex.FileSystem { }
namespace RalraRex.Globals { }
namespace RalraRex.InterApp.IPC.MainApp { }
namespace RalraRex.Io { }
namespace RalraRex.Restoration { }
namespace RalraRex.Self_Test { }
namespace RalraRex.StackUtils { }
namespace RalraRex.Tools.TroubeShooting { }
namespace RalraRex.UpdateInfo { }
namespace RalraRex.UserSettings.BackupSettings { }
namespace RalraRex.UserSettings.SyncSettings { }
namespace RalraRex.Windows { }
namespace SharedStack.BackupRestore { }
namespace SharedStack.InterApp.Remoting.RemotedObjects { }
namespace SharedStack.LanguageLocalisation { }
namespace SharedStack.OnlineStorage { }
