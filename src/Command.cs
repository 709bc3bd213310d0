/*
 * Holds the fixed description of one command: its name, a short number, a parameter count, and,
 * for each parameter, a lower and upper limit and a flag for whether a variable is allowed. All of
 * it is set once in the constructor and only read afterwards.
 */
namespace GELightsCompiler
{
    class Command
    {
        private string _name;
        private short _number;
        private int _parameters;
        private int[] _mins;
        private int[] _maxs;
        private bool[] _varsallowed;
        private string _prototype=string.Empty;

        public Command(string name, short number, int parameters, int[] mins, int[] maxs, bool[] varsallowed,string prototype)
        {
            _name = name;
            _prototype = prototype;
            _number = number;
            _parameters = parameters;
            _mins = mins;
            _maxs = maxs;
            _varsallowed = varsallowed;
        }

        public string Prototype
        {
            get { return _prototype; }
        }

        public string Name
        {
            get { return _name; }
        }
        public short Number
        {
            get { return _number; }
        }
        public int Parameters
        {
            get { return _parameters; }
        }
        /// <summary>
        /// parm is a zero-based index into the arrays given to the constructor. It is not checked
        /// against Parameters, so an index past an array's end throws IndexOutOfRangeException.
        /// </summary>
        public int Min(int parm)
        {
            return _mins[parm];
        }
        public int Max(int parm)
        {
            return _maxs[parm];
        }
        public bool VarsAllowed(int parm)
        {
            return _varsallowed[parm];
        }
    }
}
