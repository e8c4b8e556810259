/*
 * Abstract base over IDBC that holds a shared text-length limit constant.
 */
namespace cashDESKi
{
    public abstract class ICInfoConst : IDBC
    {

        protected ICInfoConst() { }

        public const int MAX_TEXT = 40;
    }
}
