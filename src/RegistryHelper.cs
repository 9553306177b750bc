/*
 * Stores and reads string options and a run counter under one key in the current user's registry
 * hive, creating that key if it is missing. The constructor opens the key once, and each accessor
 * reopens it whenever the handle is null. setAnotherRuntime reads the stored count, adds one,
 * hands the new count to Config and then writes it back.
 */
using System;
using Microsoft.Win32;

namespace TextMemoTool
{
    /**
     * 注册表操作类
     * */
    class RegistryHelper
    {
        private RegistryKey mKey;
        private string strKeyName = "Software\\BrainUtility";
        public string strLicenseName = "license";
        private string strRunTimes = "runtimes";
        /**
         * 构造函数
         * */
        public RegistryHelper()
        {
            mKey = Registry.CurrentUser;
            openMainKey();
        }

        /**
         * 打开指定键，不存在时先创建
         * */
        public void openMainKey()
        {
            // OpenSubKey returns null for a missing key, so the key is created first and that
            // creation handle closed.
            if (mKey.OpenSubKey(strKeyName, true) == null)
            {
                mKey.CreateSubKey(
                    strKeyName,
                    RegistryKeyPermissionCheck.ReadWriteSubTree
                    ).Close();
            }
            // The key is opened writable so that the SetValue calls below can write to it.
            mKey = Registry.CurrentUser.OpenSubKey(strKeyName, true);
        }

        /**
         * 设置键值
         * */
        public void setOptionValue(string option, string value)
        {
            if (mKey == null)
            {
                openMainKey();
            }
            mKey.SetValue(option, value);
        }

        /**
         * 得到选项值
         * */
        public string getOptionValue(string option)
        {
            if (mKey == null)
            {
                openMainKey();
            }

            // An absent value yields an empty string, never null.
            string result = string.Empty;
            if (mKey.GetValue(option) != null)
            {
                result = mKey.GetValue(option).ToString();
            }
            return result;
        }


        public string getOptionValue(string option, string defaultValue)
        {
            if (mKey == null)
            {
                openMainKey();
            }

            // Returns defaultValue when the name is absent; otherwise the stored object is cast to
            // string.
            return (string)mKey.GetValue(option, defaultValue);
        }

        /**
         * 记录本次使用次数
         * */
        public void setAnotherRuntime()
        {
            if (mKey == null)
            {
                openMainKey();
            }

            int result = 0;

            if (mKey.GetValue(strRunTimes) != null)
            {
                // A stored count of 4 becomes 5 below; an absent count starts from 0, so the first
                // run records 1.
                result = Convert.ToInt32(mKey.GetValue(strRunTimes));
            }

            result ++;
            //把次数存入全局配置中
            Config.setRuntimes(result);
            // Passing an int stores the count as a DWORD value.
            mKey.SetValue(strRunTimes, result);
        }
    }
}
