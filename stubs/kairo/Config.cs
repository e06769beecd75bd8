// Stand-in for the framework's configuration (kairo.common.cfg.Config): the game sets its values in cfg.MyConfig,
// and the framework reads them here.
namespace kairo.common.cfg
{
	public class Config
	{
		public static bool PRINT
		{
			get { return global::cfg.MyConfig.PRINT; }
		}

		public static bool TRIAL_VERSION
		{
			get { return global::cfg.MyConfig.TRIAL_VERSION; }
		}
	}
}
