/*
 * Holds one process-wide currency choice and maps each currency to its display sign and name.
 * Instance stays null until CreateInstance runs, so callers must create it first. The instance's
 * Sign and Name just pass Current to the static GetSign and GetName lookups.
 */
using System;

namespace cashDESKi
{
    public class ValutaMgr
    {
        #region Public Types

        /// <summary>
        /// The explicit values 0 to 3 fix the integer behind each currency, and any other integer
        /// cast to this type gets an empty sign and name.
        /// </summary>
        public enum Type
        {
            Euro = 0,
            USDollar = 1,
            Rubel = 2,
            SFranken = 3
        }

        #endregion Public Types

        #region Public Properties

        /// <summary>
        /// Null until CreateInstance runs and again after FreeInstance; the private setter leaves
        /// those two methods as the only writers.
        /// </summary>
        public static ValutaMgr Instance { get; private set; }
        public Type Current { get; private set; }

        public string Sign
        {
            get
            {
                return GetSign(Current);
            }
        }

        public string Name
        {
            get
            {
                return GetName(Current);
            }
        }

        #endregion Public Properties

        #region Private Constructors

        /// <summary>
        /// Конструктор привавтного типа для достпа к объекту только через static instance
        /// </summary>
        private ValutaMgr(Type type)
        {
            Current = type;
        }

        #endregion Private Constructors

        #region Public Methods

        /// <summary>
        /// Создает инстанс класса
        /// </summary>
        public static void CreateInstance(Type langType)
        {
            // Replaces any existing instance, so calling it again switches currency, for example
            // from Euro to USDollar. A reference taken earlier keeps its old Current.
            if (Instance != null)
            {
                FreeInstance();
            }
            Instance = new ValutaMgr(langType);
        }

        /// <summary>
        /// Обнуляет инстанс объекта
        /// </summary>
        public static void FreeInstance()
        {
            Instance = null;
        }

        public static string GetSign(Type langType)
        {
            switch (langType)
            {
                case Type.Euro: return "€";
                case Type.USDollar: return "$";
                case Type.Rubel: return "руб.";
                case Type.SFranken: return "Fr";
            }

            // Reached only for values outside the four named members.
            return "";
        }

        public static string GetName(Type langType)
        {
            switch (langType)
            {
                case Type.Euro: return "Euro";
                case Type.USDollar: return "Dollar";
                case Type.Rubel: return "Рубль";
                case Type.SFranken: return "Schweizer Franken";
            }

            return "";
        }

        #endregion Public Methods
    }
}
