/*
 * Turns a request for localized text, given as a section and an integer key, into a call to one
 * protected abstract lookup method that a concrete language subclass must supply. Callers use only
 * GetText or GetTextArray, while the subclass holds the actual strings. LicFunction is the only
 * section that returns several strings at once, through GetTextArray. Every other mapped section
 * returns one string through GetText. Error texts and the alphabet are exposed directly as public
 * abstract members.
 */
namespace cashDESKlan
{
    /// <summary>
    /// A subclass must implement every abstract member. To add a section, add an abstract method
    /// here and a case in the matching switch; without the case, the section hits the fallback
    /// return.
    /// </summary>
    abstract class Language : ILanguage
    {
        /// <summary>
        /// Returns an array rather than one string and is reached only through GetTextArray.
        /// </summary>
        protected abstract string[] LicFunction(int key);
        protected abstract string Title(int key);
        protected abstract string HeaderTitle(int key);
        protected abstract string HeaderDesc(int key);

        protected abstract string Mask(int key);

        protected abstract string Button(int key);
        protected abstract string Label(int key);
        protected abstract string NewObj(int key);

        protected abstract string Function(int key);
        protected abstract string Menu(int key);
        protected abstract string Info(int key);
        protected abstract string CDMsg(int key);
        protected abstract string Question(int key);

        protected abstract string ToolBar(int key);

        protected abstract string Tab(int key);

        protected abstract string Revision(int key);

        protected abstract string Link(int key);

        protected abstract string WaitScreen(int key);

        protected abstract string DBInitTxt(int key);

        protected abstract string SetupTxt(int key);

        protected abstract string HairCutterGroup(int key);
        protected abstract string HairCutterProduct(int key);
        protected abstract string HairCutterDescription(int key);
        protected abstract string HairCutterUnit(int key);

        /// <summary>
        /// Public and keyed by id, so it bypasses the section dispatch entirely.
        /// </summary>
        public abstract string ErrorText(int id);

        public abstract char[] GetABC();


        /// <summary>
        /// Every section except LicFunction yields null here, so callers must check for null. For
        /// example, Section.Title returns null from this method even though GetText serves it.
        /// </summary>
        public string[] GetTextArray(LanMgr.Section section, int key)
        {

            switch (section)
            {
                case LanMgr.Section.LicFunction:
                    return LicFunction(key);
            }
            return null;
        }

        /// <summary>
        /// Any unmapped section, including LicFunction, returns a visible marker string instead of
        /// null or an exception. A missing mapping then shows up as text rather than a crash.
        /// </summary>
        public string GetText(LanMgr.Section section, int key)
        {
            switch (section)
            {
                case LanMgr.Section.Title:
                    return Title(key);
                case LanMgr.Section.HeaderT:
                    return HeaderTitle(key);
                case LanMgr.Section.HeaderD:
                    return HeaderDesc(key);
                case LanMgr.Section.Mask:
                    return Mask(key);
                case LanMgr.Section.Button:
                    return Button(key);
                case LanMgr.Section.Label:
                    return Label(key);
                case LanMgr.Section.NewObj:
                    return NewObj(key);
                case LanMgr.Section.Function:
                    return Function(key);
                case LanMgr.Section.Menu:
                    return Menu(key);
                case LanMgr.Section.Info:
                    return Info(key);
                case LanMgr.Section.CDMsg:
                    return CDMsg(key);
                case LanMgr.Section.Question:
                    return Question(key);
                case LanMgr.Section.ToolBar:
                    return ToolBar(key);
                case LanMgr.Section.Tab:
                    return Tab(key);
                case LanMgr.Section.Revistion:
                    return Revision(key);
                case LanMgr.Section.Link:
                    return Link(key);
                case LanMgr.Section.WaitScreen:
                    return WaitScreen(key);
                case LanMgr.Section.DBTxt:
                    return DBInitTxt(key);
                case LanMgr.Section.Setup:
                    return SetupTxt(key);
                // The four F-prefixed sections map to the HairCutter lookups in order: group,
                // product, description, unit.
                case LanMgr.Section.FGroup:
                    return HairCutterGroup(key);
                case LanMgr.Section.FProduct:
                    return HairCutterProduct(key);
                case LanMgr.Section.FDescription:
                    return HairCutterDescription(key);
                case LanMgr.Section.FUnit:
                    return HairCutterUnit(key);
            }
            return "!!! invalid section !!!";
        }
    }
}
