using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TabaichoKasan
{
	[StandardModule]
	sealed class Module1
	{

		//多倍長加算
		//
		//ver 1.00

		//
		//引数   strw1  Ａ（文字列型数値）
		//       strw2  Ｂ（文字列型数値）
		//
		//戻り値 計算結果(文字列型数値）
		//
		//k の扱い
		//   変数  k は大域変数。このことにより
		//
		//提供プログラム側は変数  k を引数として用いることは
		//           できない。
		//
		//仕様          入力文字列の数値の大小は問わない
		//
		private static short k;

		public static string FPL(ref string strw1, ref string strw2, ref short kw)
		{
			// With k at least 1 a number has no more groups than digits; one more slot holds the carry.
			int nsize = Strings.Len(strw1) + Strings.Len(strw2) + 2;
			int[] n1 = new int[nsize], n2 = new int[nsize], n3 = new int[nsize];  // 配列
			k = kw;
			string str = "";

			//まずは、SPACE　で右詰め

			string str1 = MaeSpace(ref strw1);
			string str2 = MaeSpace(ref strw2);

			//配列の要素数を算出する。

			int num1 = checked((int)System.Math.Round(Conversion.Val(Strings.Len(str1)) / k));
			int num2 = checked((int)System.Math.Round(Conversion.Val(Strings.Len(str2)) / k)); // 配列要素数

			for (int i = num1; i >= 1; i += -1)
                // str1　の配列に k 桁ごとの数値を代入する。
                n1[num1 - (i - 1)] = (int)System.Math.Round(Conversion.Val(Strings.Mid(str1, k * (i - 1) + 1, k)));

			for (int i = num2; i >= 1; i += -1)
				n2[num2 - (i - 1)] = (int)System.Math.Round(Conversion.Val(Strings.Mid(str2, k * (i - 1) + 1, k)));


			int nmax;
			if (num1 > num2)
				nmax = num1;
			else
				nmax = num2;

			// The extra group at nmax+1 holds the final carry.
			for (int i = 1; i <= nmax + 1; i += 1)
			{
				if (i > num1)
					n1[i] = 0;
				if (i > num2)
					n2[i] = 0;
				n3[i] = 0;
			}
			int carry = 0;
			for (int i = 1; i <= nmax + 1; i += 1)
			{
				int itmp = n1[i] + n2[i] + carry;

				// A group sum is at most 2*(10^k-1)+1, so the carry is never more than 1. For k=4:
				// 9999+9999+1=19999 becomes 9999 with carry 1.
				if (itmp >= System.Math.Pow(10, k))
				{
					carry = 1;
					itmp = (int)System.Math.Round(itmp - System.Math.Pow(10, k));
				}
				else
					carry = 0;
				n3[i] = itmp;
			}

			//文字列の作成
			str = "";
			int started = 0;
			for (int i = nmax + 1; i >= 1; i += -1)
			{
				if (started != 0 | n3[i] != 0)
				{
					if (started == 1)
					{
						string stmp = Strings.Trim(Conversion.Str(n3[i]));
						// Inner groups are left-padded to k digits. The leading group is not.
						stmp = Strings.StrDup(Conversion.Int(k - Strings.Len(stmp)), "0") + stmp;
						str = str + stmp;
					}
					else
					{
						string stmp = Strings.Trim(Conversion.Str(n3[i]));
						str = stmp;
						started = 1;
					}

				}
			}
			// If every group is zero nothing is appended, so the result becomes "0".
			if (str == "")
				str = "0";


			return str;
		}

		private static string MaeSpace(ref string strw)
		{
			int x = Strings.Len(strw);
			string str = strw;
			// The string is padded on the left to a multiple of k, so the group count divides
			// exactly.
			int xx = x % k;
			if (xx > 0)
				str = Strings.Space(k - xx) + strw;

			return str;
		}
	}
}
