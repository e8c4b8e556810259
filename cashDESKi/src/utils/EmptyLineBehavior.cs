using cashDESKi.Server;
using HWND = System.IntPtr;
using System;
using System.Data.Odbc;
using system = System;
using System.Net.Mail;
using cashDESKi.utils;
using log4net;
using min = System.Runtime.InteropServices;

namespace cashDESKi.utils
{
    /// <summary>
    /// Indicats Behavior of CSVReader by reading a empty line
    /// </summary>
    public enum EmptyLineBehavior
    {
        /// <summary>NoColumns returned</summary>
        NoColumns,
        /// <summary>Empty String returned</summary>
        EmptyColumn,
        /// <summary>Empty lines are skipped</summary>
        Ignore,
        /// <summary>Emty line indicates end of input</summary>
        EndOfFile,
    }
}
