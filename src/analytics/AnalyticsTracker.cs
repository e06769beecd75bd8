/*
 * Builds one slash-joined screen name from its parts and sends it, with the package flag and a
 * property ID, to the kairo.unity.analytics tracker.
 */
using UnityEngine;
using kairo.unity.analytics;

namespace analytics {
  public class AnalyticsTracker {
    // モバイルアプリ用 プロパティID
    // Googleアナリティクスでのセットアップをして、プロパティIDを取得して下さい
    private const string PROPERTY_ID = "YOUR_PROPERTY_ID";

    /// <summary>
    /// 画面表示トラッキング
    /// </summary>
    ///
    /// <param name="p">画面名 カンマ区切りで複数指定可能です</param>
    public static void TrackPageView(bool packageName, params string[] p) {
        TrackPageViewId(packageName, PROPERTY_ID, p);
    }

    public static void TrackPageViewId(bool packageName, string id, params string[] p) {
      // スラッシュ区切りで画面名を作成
      string screenName = string.Empty;

      // For p = {"menu", "options"} the name is "menu/options"; an empty p sends an empty name.
      for (int i = 0; i < p.Length; ++i) {
        if (i != 0) {
          screenName += "/";
        }
        screenName += p[i];
      }

      // The call is fully qualified because this class has the same name.
      kairo.unity.analytics.AnalyticsTracker.TrackPageView(packageName, id, new string[] { screenName });
    }

    public static void DispatchPageView() {
    }
  }
}
