using System;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Built-in settings, and the registry key and value names that can replace them.
    /// </summary>
    class Class1
    {
        // 　 skips a cell and 行 starts the next column.
        public static String pstrText = "いろはにほへと　ちりぬるを行わかよたれそ　つねならむ";
        // Units of 10 ms: 5 gives a 50 ms tick.
        public static int pintInterval = 5;

        // HKEY_CURRENT_USER\Software\WindowsFormsApplication1, two string values.
        public static String pstrRegKey = @"Software\WindowsFormsApplication1";
        public static String pstrRegItemText = "Text";
        public static String pstrRegItemInterval = "Interval";
    }
}
