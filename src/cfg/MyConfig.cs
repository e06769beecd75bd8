/*
 * Holds app-wide settings as public static fields on a subclass of kairo.common.cfg.Config;
 * several flags copy DEBUG and PTW in their initializers, which run once in declaration order, so
 * changing DEBUG at runtime does not update them.
 */
namespace cfg {
  public class MyConfig : kairo.common.cfg.Config {

	public static int APPLI_TYPE = 2;
		
    public static bool DEBUG = false;
	public static bool PTW = false;
	public static bool COUNT_ENABLE = DEBUG;
	public static bool PRINT = DEBUG;
	/// <summary>
	/// True only when DEBUG is true and PTW is false; SHOW_DEBUG and SHOW_FPS follow the same rule.
	/// </summary>
	public static bool USE_UNUSE_CHECK = DEBUG && !PTW;
	
	public static int LANGUAGE = 1;
	public static bool LOWDEPTH_TEST = false;

	public static bool FULLSCREEN = false;

    public static int AD_SIZE = 0;

    public static bool LOCALIZE_FONT_SCALE = true;

	public static bool ICLOUD = true;

    public static string BASE64_PUBLIC_KEY = "YOUR_BASE64_PUBLIC_KEY";
    
    public static string AD_UNIT_ID = "";
    public static bool TRACE_URL = true;
    public static bool DEBUG_UID = true;
    public static string UID = "NULLGWDOCOMO";
	  public static bool REGIST_ENABLE = true;
	  public static bool TRIAL_VERSION = false;
	  public static bool ADMOB_ENABLE = false;
    public static bool DEBUG_CMD = DEBUG;
	
    /**
   	 * デバッグスイッチのオンオフ
   	 */
   	public static bool SHOW_DEBUG = DEBUG && !PTW;
   	/**
	 * FPS表示のオンオフ
   	 */
  	public static bool SHOW_FPS = DEBUG && !PTW;
   	/// <summary>
   	/// The &amp;&amp; false keeps this false whatever DEBUG is.
   	/// </summary>
   	public static bool SHOW_MEM = DEBUG && false;

    public static bool UNITY_EDITOR = false;
    public static int PID = 24;

    public static string APPLI_NAME = "ongaku2_en";
    public static string OUTPUT_CSV_NAME = "March to a Million";
  }
}
