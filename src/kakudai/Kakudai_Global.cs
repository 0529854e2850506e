/*
 * Keeps a registration file name and a registered flag in static fields, so every instance reads
 * and writes the same values; the flag can only be set, never cleared.
 */
namespace Kakudai
{
	/// <summary>
	/// プログラム全体で使う値（登録ファイル名と登録済みかどうか）
	/// </summary>
	public class Kakudai_Global
	{
		static string sRegistFileName = "";
		static bool bRegistered = false;

		public void Set(string registFileName)
		{
			sRegistFileName = registFileName;
		}

		public string Get()
		{
			return sRegistFileName;
		}

		public void SetbRegistered()
		{
			bRegistered = true;
		}

		public bool GetbRegistered()
		{
			return bRegistered;
		}
	}
}
