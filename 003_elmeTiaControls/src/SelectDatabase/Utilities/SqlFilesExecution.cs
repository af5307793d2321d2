/*
 * Delegate type for notifications that name an SQL file and a connection string.
 */
using System;

namespace elmeTia.Controls.SelectDatabase.Utilities
{
    public delegate void SqlFilesExecutionCustomEvent(String vrpSqlFileName, String vrpConnectionString);
}
