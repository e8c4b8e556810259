/*
 * Declares IsAlive, a delegate that takes no arguments and returns bool.
 */
using cashDESKi.Server;
using System.Windows.Forms;
using log4net;
using cashDESKi.QUAVEFEN;

namespace cashDESKi
{
    public delegate bool IsAlive();
}
