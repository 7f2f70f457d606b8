/*
 * Pairs a parameterless action with an optional predicate, so a caller can ask whether the action
 * is allowed and run it only then.
 */
namespace QuabeLor.SIGE3.Porteiro.Main
{
    class BotTag
    {
        public delegate void EventClick();
        public delegate bool EventTester();        

        EventClick _click;
        EventTester _tester;

        public BotTag(EventClick click, EventTester tester)
        {
            _click = click;
            _tester = tester;
        }

        public EventClick OnClick { get { return _click; } }

        public EventTester OnTester { get { return _tester; } }

        public void Click()
        {
            if (_click == null) return;
            if (!Tester()) return;
            _click();
        }

        public bool Tester()
        {
            // A missing predicate counts as allowed, so Click then runs the action.
            if (_tester == null) return true;
            else return _tester();
        }
    }
}
