/*
 * Declares the entry point that hands out read and write branch views, plain or per-node, and
 * commits or reloads the whole configuration, reporting success as a bool. It extends IDisposable,
 * so callers should dispose it.
 */
using System;


namespace ApplicationSuite.Core.SettingsManagers
{
	public interface ISvSettingsManager : IDisposable
	{
		bool CommitChanges();
		bool ReloadConfiguration();
		ISvReadableSettings GetReadableSettingsBranch(string prefBranchName);
		ISvWritableSettings GetWritableSettingsBranch(string prefBranchName);
		ISvReadableDistribuitedSettings GetReadableDistribuitedSettingsBranch(string prefBranchName);
		ISvWritableDistribuitedSettings GetWritableDistribuitedSettingsBranch(string prefBranchName);
	}
}
