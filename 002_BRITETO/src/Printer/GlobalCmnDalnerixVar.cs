/*
 * Keeps one shared OEM model object in a static field. CreateOemTC picks a subclass by comparing a
 * name with two constants, and CheckOemTC falls back to the unknown-OEM class when nothing is set.
 * ModelName2ModelName trims one leading and one trailing comma.
 */
using System;

namespace BRITETO.Printer
{
	public class GlobalCmnDalnerixVar
	{
		// Oem类对象
		// 声明一个基类的对象，可以衍生出各个Oem对象
		public static CoBase OemTC = null;	

		public static void DoCreate()
		{
		}

		public static void DoDestory()
		{
		}

		//创建对应的Oem
		public static void CreateOemTC(string tmpfCoName)
		{
			// A name that matches neither constant leaves OemTC as it was, so an earlier object is
			// kept and the fallback applies only when none exists.
			if (tmpfCoName == GlobalConstVar.CoName_HS_B)
			{
				OemTC = new CoBritetoOemHS_B();
			}
			else if (tmpfCoName == GlobalConstVar.CoName_Dalveto)
			{
				OemTC = new CoBritetoOemDalveto();
			}
			CheckOemTC();
		}

		//检查对应的Oem是否存在，不存在时使用未知Oem
		public static void CheckOemTC()
		{
			if (OemTC == null)
			{
				OemTC = new CoBritetoOemUnknown();
			}
		}

		//去掉型号字符串开头和结尾的逗号
		//如果为空，返回原始值
		public static string ModelName2ModelName(string tmpfModelName)
		{
			string tmpModelName_Cmp = tmpfModelName;
			int tmpIndex = -1;

			if (tmpModelName_Cmp == "")
			{
				return tmpfModelName;
			}

			//查找开头的逗号
			tmpIndex = tmpModelName_Cmp.IndexOf(",");
			if (tmpIndex == 0)
			{
				// Example: ",A,B," loses its first comma to become "A,B," and then its last to
				// become "A,B"; ",,A" only becomes ",A".
				tmpModelName_Cmp = tmpModelName_Cmp.Substring(tmpIndex+1,tmpModelName_Cmp.Length-1);
			}

			tmpIndex = tmpModelName_Cmp.LastIndexOf(",");
			if (tmpIndex >= 0 && tmpIndex == tmpModelName_Cmp.Length -1)
			{
				tmpModelName_Cmp = tmpModelName_Cmp.Substring(0, tmpIndex);
			}


			return tmpModelName_Cmp;
		}
	}
}
