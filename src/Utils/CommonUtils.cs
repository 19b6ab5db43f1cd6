/*
 * Adds and removes shell right-click entries under HKEY_CLASSES_ROOT: each entry key below
 * fileType\shell holds the menu text as its default value, and its command subkey holds the
 * command line as its default value.
 */
using Microsoft.Win32;

namespace PhotoFileAssistant.Utils
{
    public static class CommonUtils
    {
        /// <summary>
        /// 在HKEY_CLASSES_ROOT\fileType\shell下注册右键菜单
        /// </summary>
        public static void Register(string fileType, string keyName, string menuText, string command)
        {
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(fileType + "\\shell\\" + keyName))
            using (RegistryKey commandKey = key.CreateSubKey("command"))
            {
                key.SetValue(string.Empty, menuText);
                commandKey.SetValue(string.Empty, command);
            }
        }

        /// <summary>
        /// 删除右键菜单，不存在时不报错
        /// </summary>
        public static void Unregister(string fileType, string keyName)
        {
            // Passing false makes a missing key a no-op instead of an exception.
            Registry.ClassesRoot.DeleteSubKeyTree(fileType + "\\shell\\" + keyName, false);
        }
    }
}
