/*
 * Holds the parser's prediction classes, one for each optional subrule that its Description text
 * spells out. Each class works the same way. Its static constructor expands the encoded const
 * strings into static arrays. Its instance constructor stores the recognizer and a decision number
 * and hands those static arrays to the inherited table fields. Predict passes the input stream and
 * numbered token sequences to the inherited Look. The language runs each static constructor before
 * the first instance is created, so the static arrays are filled before any instance constructor
 * reads them.
 */
namespace quaridex.asql
{
    public partial class ASQLParser : Antlr.Runtime.Parser
    {
        /// <summary>
        /// Handles the optional WS MEC subrule and passes one numbered alternative to Look, so its
        /// count argument is 2.
        /// </summary>
        private class DFA59 : LookDFA
        {
            /// <summary>
            /// The second argument to Look is one more than the number of alternative arrays that
            /// follow. Each array starts with its alternative number, then lists token types in
            /// subrule order. Here one alternative, WS then MEC, gives a count of 2. DFA77 passes
            /// seven alternatives with 8, and DFA86 passes two with 3.
            /// </summary>
            public override int Predict(Antlr.Runtime.IIntStream input) { return Look(input, 2, new[] { 1, WS, MEC }); }

            /// <summary>
            /// This constant and the five encoded strings after it are read once, by the static
            /// constructor, which unpacks each into the static array of the matching name.
            /// </summary>
            private const string DFA59_eotS = "\u000B\uFFFF";

            private const string DFA59_eofS = "\u000B\uFFFF";

            private const string DFA59_minS = "";

            private const string DFA59_maxS = "";

            private const string DFA59_acceptS = "";

            private const string DFA59_specialS = "\u000B\uFFFF}>";

            /// <summary>
            /// Assigned in the static constructor rather than inline, with one string per state;
            /// its length decides how many transition rows are built.
            /// </summary>
            private static readonly string[] DFA59_transitionS;

            private static readonly short[] DFA59_eot;

            private static readonly short[] DFA59_eof;

            /// <summary>
            /// Held as a char array because the static constructor fills it with
            /// UnpackEncodedStringToUnsignedChars, while the short tables use UnpackEncodedString.
            /// </summary>
            private static readonly char[] DFA59_min;

            private static readonly char[] DFA59_max;

            private static readonly short[] DFA59_accept;

            private static readonly short[] DFA59_special;

            /// <summary>
            /// Jagged array with one row per entry of DFA59_transitionS, and each row is unpacked
            /// on its own.
            /// </summary>
            private static readonly short[][] DFA59_transition;

            /// <summary>
            /// Runs once for the class, before its first instance is built, so every DFA59 created
            /// later finds all seven static arrays populated.
            /// </summary>
            static DFA59()
            {
                DFA59_transitionS = new string[]{
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
""
            };
                // UnpackEncodedString expands the run-length pairs of count and value in an
                // encoded string into a short array.
                DFA59_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA59_eotS);
                DFA59_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA59_eofS);
                DFA59_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA59_minS);
                DFA59_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA59_maxS);
                DFA59_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA59_acceptS);
                DFA59_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA59_specialS);
                // numStates comes from the array literal above. Eleven strings give numStates 11,
                // so DFA59_transition gets 11 rows and the loop runs i from 0 to 10.
                int numStates = DFA59_transitionS.Length;
                DFA59_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    // Row i is built from DFA59_transitionS[i], so the rows keep the same state
                    // order as the string list.
                    DFA59_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA59_transitionS[i]);
                }
            }

            /// <summary>
            /// Takes the recognizer that uses this prediction; the constructor only stores values
            /// and reads no input.
            /// </summary>
            public DFA59(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // The decision number is read from a constant on the enclosing parser, so it
                // changes whenever that constant's value changes.
                this.decisionNumber = ASQLParser.ACTIVE;
                // The inherited fields are assigned from the static arrays built once per class,
                // so constructing more instances does not unpack the strings again.
                this.eot = DFA59_eot;
                this.eof = DFA59_eof;
                this.min = DFA59_min;
                this.max = DFA59_max;
                this.accept = DFA59_accept;
                this.special = DFA59_special;
                this.transition = DFA59_transition;
            }

            /// <summary>
            /// Returns a fixed literal for the subrule. Nothing derives it from Predict's
            /// arguments, so editing one does not update the other.
            /// </summary>
            public override string Description
            {
                get
                {
                    return "418:274: ( WS MEC )?";
                }
            }

            /// <summary>
            /// The body is empty, so this class itself does nothing with a no-viable-alternative
            /// exception passed to it.
            /// </summary>
            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }

        /// <summary>
        /// Has the same shape as DFA59 and the same encoded strings, with eleven transition
        /// strings. Its token sequence, decision number and Description differ, and editing one
        /// class leaves the other unchanged.
        /// </summary>
        private class DFA60 : LookDFA
        {
            /// <summary>
            /// Alternative 1 is WS followed by MECGROUP. With that single alternative, the count
            /// passed to Look is 2.
            /// </summary>
            public override int Predict(Antlr.Runtime.IIntStream input) { return Look(input, 2, new[] { 1, WS, MECGROUP }); }

            private const string DFA60_eotS = "\u000B\uFFFF";

            private const string DFA60_eofS = "\u000B\uFFFF";

            private const string DFA60_minS = "";

            private const string DFA60_maxS = "";

            private const string DFA60_acceptS = "";

            private const string DFA60_specialS = "\u000B\uFFFF}>";

            private static readonly string[] DFA60_transitionS;

            private static readonly short[] DFA60_eot;

            private static readonly short[] DFA60_eof;

            private static readonly char[] DFA60_min;

            private static readonly char[] DFA60_max;

            private static readonly short[] DFA60_accept;

            private static readonly short[] DFA60_special;

            private static readonly short[][] DFA60_transition;

            /// <summary>
            /// Unpacks this class's own constants into its own static fields. They are distinct
            /// fields from DFA59's, even though the source strings match.
            /// </summary>
            static DFA60()
            {
                DFA60_transitionS = new string[]{
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
""
            };
                DFA60_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA60_eotS);
                DFA60_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA60_eofS);
                DFA60_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA60_minS);
                DFA60_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA60_maxS);
                DFA60_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA60_acceptS);
                DFA60_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA60_specialS);
                // Eleven strings in DFA60_transitionS give numStates 11, the same as in DFA59.
                int numStates = DFA60_transitionS.Length;
                DFA60_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA60_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA60_transitionS[i]);
                }
            }

            public DFA60(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // Takes the INACTIVE constant of the enclosing parser, where DFA59 takes ACTIVE.
                this.decisionNumber = ASQLParser.INACTIVE;
                this.eot = DFA60_eot;
                this.eof = DFA60_eof;
                this.min = DFA60_min;
                this.max = DFA60_max;
                this.accept = DFA60_accept;
                this.special = DFA60_special;
                this.transition = DFA60_transition;
            }

            public override string Description
            {
                get
                {
                    return "418:378: ( WS MECGROUP )?";
                }
            }

            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }

        /// <summary>
        /// Handles the optional WS TEXT subrule. Its transition list has ten strings, one fewer
        /// than DFA59 and DFA60, so ten transition rows are built.
        /// </summary>
        private class DFA62 : LookDFA
        {
            /// <summary>
            /// A single alternative numbered 1, WS then TEXT, with a count argument of 2.
            /// </summary>
            public override int Predict(Antlr.Runtime.IIntStream input) { return Look(input, 2, new[] { 1, WS, TEXT }); }

            private const string DFA62_eotS = "\n\uFFFF";

            private const string DFA62_eofS = "\n\uFFFF";

            private const string DFA62_minS = "";

            private const string DFA62_maxS = "";

            private const string DFA62_acceptS = "";

            private const string DFA62_specialS = "\n\uFFFF}>";

            private static readonly string[] DFA62_transitionS;

            private static readonly short[] DFA62_eot;

            private static readonly short[] DFA62_eof;

            private static readonly char[] DFA62_min;

            private static readonly char[] DFA62_max;

            private static readonly short[] DFA62_accept;

            private static readonly short[] DFA62_special;

            private static readonly short[][] DFA62_transition;

            static DFA62()
            {
                DFA62_transitionS = new string[]{
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
""
            };
                DFA62_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA62_eotS);
                DFA62_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA62_eofS);
                DFA62_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA62_minS);
                DFA62_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA62_maxS);
                DFA62_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA62_acceptS);
                DFA62_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA62_specialS);
                // Ten strings give numStates 10, so the loop fills rows 0 through 9.
                int numStates = DFA62_transitionS.Length;
                DFA62_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA62_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA62_transitionS[i]);
                }
            }

            public DFA62(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // The decision number comes from the enclosing parser's FOR constant.
                this.decisionNumber = ASQLParser.FOR;
                this.eot = DFA62_eot;
                this.eof = DFA62_eof;
                this.min = DFA62_min;
                this.max = DFA62_max;
                this.accept = DFA62_accept;
                this.special = DFA62_special;
                this.transition = DFA62_transition;
            }

            public override string Description
            {
                get
                {
                    // Like every Description in this file, this is a literal that shows the
                    // subrule whose alternatives Predict lists.
                    return "418:930: ( WS TEXT )?";
                }
            }

            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }

        /// <summary>
        /// Handles the only choice in this file with seven alternatives, each a WS token followed
        /// by a different token. It has the largest table list, with twenty transition strings.
        /// </summary>
        private class DFA77 : LookDFA
        {
            /// <summary>
            /// Alternatives are numbered 1 to 7 in the same order that Description lists them, and
            /// the count 8 is one more than that. For example, WS then WORKZONE is passed as
            /// alternative 4, and WS then CANCELLED as alternative 7.
            /// </summary>
            public override int Predict(Antlr.Runtime.IIntStream input) { return Look(input, 8, new[] { 1, WS, PREZONE }, new[] { 2, WS, INZONE }, new[] { 3, WS, CALLEDZONE }, new[] { 4, WS, WORKZONE }, new[] { 5, WS, SERVZONE }, new[] { 6, WS, OUTZONE }, new[] { 7, WS, CANCELLED }); }

            private const string DFA77_eotS = "\u0014\uFFFF";

            private const string DFA77_eofS = "\u0014\uFFFF";

            private const string DFA77_minS = "";

            private const string DFA77_maxS = "";

            private const string DFA77_acceptS = "";

            private const string DFA77_specialS = "\u0014\uFFFF}>";

            private static readonly string[] DFA77_transitionS;

            private static readonly short[] DFA77_eot;

            private static readonly short[] DFA77_eof;

            private static readonly char[] DFA77_min;

            private static readonly char[] DFA77_max;

            private static readonly short[] DFA77_accept;

            private static readonly short[] DFA77_special;

            private static readonly short[][] DFA77_transition;

            static DFA77()
            {
                // Twenty entries give numStates 20, so the loop below fills DFA77_transition[0]
                // through DFA77_transition[19].
                DFA77_transitionS = new string[]{
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
""
            };
                DFA77_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA77_eotS);
                DFA77_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA77_eofS);
                DFA77_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA77_minS);
                DFA77_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA77_maxS);
                DFA77_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA77_acceptS);
                DFA77_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA77_specialS);
                int numStates = DFA77_transitionS.Length;
                DFA77_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA77_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA77_transitionS[i]);
                }
            }

            public DFA77(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // The decision number comes from the enclosing parser's REGISTER constant.
                this.decisionNumber = ASQLParser.REGISTER;
                this.eot = DFA77_eot;
                this.eof = DFA77_eof;
                this.min = DFA77_min;
                this.max = DFA77_max;
                this.accept = DFA77_accept;
                this.special = DFA77_special;
                this.transition = DFA77_transition;
            }

            public override string Description
            {
                get
                {
                    // Each parenthesised pair in this text matches one numbered array in Predict,
                    // in the same order.
                    return "442:80: ( ( WS PREZONE ) | ( WS INZONE ) | ( WS CALLEDZONE ) | ( WS WORKZONE ) | ( WS SERVZONE ) | ( WS OUTZONE ) | ( WS CANCELLED ) )?";
                }
            }

            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }

        /// <summary>
        /// Handles the optional WS TABLE WS param1 subrule and has thirteen transition strings.
        /// </summary>
        private class DFA78 : LookDFA
        {
            /// <summary>
            /// Only WS and TABLE are given for alternative 1. The trailing WS and param1 of the
            /// subrule are not part of the sequence passed to Look.
            /// </summary>
            public override int Predict(Antlr.Runtime.IIntStream input) { return Look(input, 2, new[] { 1, WS, TABLE }); }

            private const string DFA78_eotS = "\r\uFFFF";

            private const string DFA78_eofS = "\r\uFFFF";

            private const string DFA78_minS = "";

            /// <summary>
            /// Unpacked into DFA78_max as a char array. DFA86 carries the identical string.
            /// </summary>
            private const string DFA78_maxS = "\u0002«\u000B\uFFFF";

            private const string DFA78_acceptS = "";

            private const string DFA78_specialS = "\r\uFFFF}>";

            private static readonly string[] DFA78_transitionS;

            private static readonly short[] DFA78_eot;

            private static readonly short[] DFA78_eof;

            private static readonly char[] DFA78_min;

            private static readonly char[] DFA78_max;

            private static readonly short[] DFA78_accept;

            private static readonly short[] DFA78_special;

            private static readonly short[][] DFA78_transition;

            static DFA78()
            {
                DFA78_transitionS = new string[]{
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
""
            };
                DFA78_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA78_eotS);
                DFA78_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA78_eofS);
                DFA78_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA78_minS);
                DFA78_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA78_maxS);
                DFA78_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA78_acceptS);
                DFA78_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA78_specialS);
                // Thirteen strings give numStates 13, with rows 0 through 12.
                int numStates = DFA78_transitionS.Length;
                DFA78_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA78_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA78_transitionS[i]);
                }
            }

            public DFA78(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // The decision number comes from the enclosing parser's INITIALIZE constant.
                this.decisionNumber = ASQLParser.INITIALIZE;
                this.eot = DFA78_eot;
                this.eof = DFA78_eof;
                this.min = DFA78_min;
                this.max = DFA78_max;
                this.accept = DFA78_accept;
                this.special = DFA78_special;
                this.transition = DFA78_transition;
            }

            public override string Description
            {
                get
                {
                    return "442:486: ( WS TABLE WS param1 )?";
                }
            }

            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }

        /// <summary>
        /// Handles the optional WS EVENT WS param2 subrule and has twelve transition strings.
        /// </summary>
        private class DFA79 : LookDFA
        {
            /// <summary>
            /// Alternative 1 lists WS and EVENT only. The WS and param2 that follow in the subrule
            /// are not passed here.
            /// </summary>
            public override int Predict(Antlr.Runtime.IIntStream input) { return Look(input, 2, new[] { 1, WS, EVENT }); }

            private const string DFA79_eotS = "\u000C\uFFFF";

            private const string DFA79_eofS = "\u000C\uFFFF";

            private const string DFA79_minS = "";

            private const string DFA79_maxS = "\u0002«\n\uFFFF";

            private const string DFA79_acceptS = "";

            private const string DFA79_specialS = "\u000C\uFFFF}>";

            private static readonly string[] DFA79_transitionS;

            private static readonly short[] DFA79_eot;

            private static readonly short[] DFA79_eof;

            private static readonly char[] DFA79_min;

            private static readonly char[] DFA79_max;

            private static readonly short[] DFA79_accept;

            private static readonly short[] DFA79_special;

            private static readonly short[][] DFA79_transition;

            static DFA79()
            {
                DFA79_transitionS = new string[]{
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
""
            };
                DFA79_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA79_eotS);
                DFA79_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA79_eofS);
                DFA79_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA79_minS);
                DFA79_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA79_maxS);
                DFA79_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA79_acceptS);
                DFA79_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA79_specialS);
                // Twelve strings give numStates 12, so rows 0 through 11 are filled.
                int numStates = DFA79_transitionS.Length;
                DFA79_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA79_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA79_transitionS[i]);
                }
            }

            public DFA79(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // The decision number comes from the enclosing parser's LOGIN constant.
                this.decisionNumber = ASQLParser.LOGIN;
                this.eot = DFA79_eot;
                this.eof = DFA79_eof;
                this.min = DFA79_min;
                this.max = DFA79_max;
                this.accept = DFA79_accept;
                this.special = DFA79_special;
                this.transition = DFA79_transition;
            }

            public override string Description
            {
                get
                {
                    return "442:554: ( WS EVENT WS param2 )?";
                }
            }

            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }

        /// <summary>
        /// Handles the optional WS ARTICLE WS param3 subrule. DFA87 has the same Predict arguments
        /// and the same encoded strings and differs only in decision number and Description.
        /// </summary>
        private class DFA80 : LookDFA
        {
            /// <summary>
            /// One alternative of WS then ARTICLE, so the count is 2.
            /// </summary>
            public override int Predict(Antlr.Runtime.IIntStream input) { return Look(input, 2, new[] { 1, WS, ARTICLE }); }

            private const string DFA80_eotS = "\u000B\uFFFF";

            private const string DFA80_eofS = "\u000B\uFFFF";

            private const string DFA80_minS = "";

            private const string DFA80_maxS = "\u0002«\t\uFFFF";

            private const string DFA80_acceptS = "";

            private const string DFA80_specialS = "\u000B\uFFFF}>";

            private static readonly string[] DFA80_transitionS;

            private static readonly short[] DFA80_eot;

            private static readonly short[] DFA80_eof;

            private static readonly char[] DFA80_min;

            private static readonly char[] DFA80_max;

            private static readonly short[] DFA80_accept;

            private static readonly short[] DFA80_special;

            private static readonly short[][] DFA80_transition;

            static DFA80()
            {
                DFA80_transitionS = new string[]{
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
""
            };
                DFA80_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA80_eotS);
                DFA80_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA80_eofS);
                DFA80_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA80_minS);
                DFA80_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA80_maxS);
                DFA80_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA80_acceptS);
                DFA80_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA80_specialS);
                // Eleven strings give numStates 11 and rows 0 through 10.
                int numStates = DFA80_transitionS.Length;
                DFA80_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA80_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA80_transitionS[i]);
                }
            }

            public DFA80(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // The decision number comes from the enclosing parser's IDENTIFIED constant.
                this.decisionNumber = ASQLParser.IDENTIFIED;
                this.eot = DFA80_eot;
                this.eof = DFA80_eof;
                this.min = DFA80_min;
                this.max = DFA80_max;
                this.accept = DFA80_accept;
                this.special = DFA80_special;
                this.transition = DFA80_transition;
            }

            public override string Description
            {
                get
                {
                    return "442:622: ( WS ARTICLE WS param3 )?";
                }
            }

            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }

        /// <summary>
        /// Handles the optional WS WAITER WS param4 subrule. DFA88 repeats its Predict arguments
        /// and encoded strings with a different decision number and Description.
        /// </summary>
        private class DFA81 : LookDFA
        {
            /// <summary>
            /// WS then WAITER as alternative 1, count 2. The param4 part of the subrule is not in
            /// the sequence.
            /// </summary>
            public override int Predict(Antlr.Runtime.IIntStream input) { return Look(input, 2, new[] { 1, WS, WAITER }); }

            private const string DFA81_eotS = "\n\uFFFF";

            private const string DFA81_eofS = "\n\uFFFF";

            private const string DFA81_minS = "";

            private const string DFA81_maxS = "";

            private const string DFA81_acceptS = "";

            private const string DFA81_specialS = "\n\uFFFF}>";

            private static readonly string[] DFA81_transitionS;

            private static readonly short[] DFA81_eot;

            private static readonly short[] DFA81_eof;

            private static readonly char[] DFA81_min;

            private static readonly char[] DFA81_max;

            private static readonly short[] DFA81_accept;

            private static readonly short[] DFA81_special;

            private static readonly short[][] DFA81_transition;

            static DFA81()
            {
                DFA81_transitionS = new string[]{
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
""
            };
                DFA81_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA81_eotS);
                DFA81_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA81_eofS);
                DFA81_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA81_minS);
                DFA81_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA81_maxS);
                DFA81_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA81_acceptS);
                DFA81_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA81_specialS);
                // Ten strings give numStates 10, so the loop runs i from 0 to 9.
                int numStates = DFA81_transitionS.Length;
                DFA81_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA81_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA81_transitionS[i]);
                }
            }

            public DFA81(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                this.decisionNumber = ASQLParser.Y;
                this.eot = DFA81_eot;
                this.eof = DFA81_eof;
                this.min = DFA81_min;
                this.max = DFA81_max;
                this.accept = DFA81_accept;
                this.special = DFA81_special;
                this.transition = DFA81_transition;
            }

            public override string Description
            {
                get
                {
                    return "442:694: ( WS WAITER WS param4 )?";
                }
            }

            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }

        /// <summary>
        /// Handles a choice between WS TABLE WS param1 and WS EVENT WS param2, which Description
        /// marks as optional as a whole. Its encoded strings match DFA78's, the class for the TABLE
        /// form alone.
        /// </summary>
        private class DFA86 : LookDFA
        {
            /// <summary>
            /// Alternative 1 is WS then TABLE, and alternative 2 is WS then EVENT, so with two
            /// alternatives the count is 3. Both sequences start with WS, so they differ only in
            /// their second token.
            /// </summary>
            public override int Predict(Antlr.Runtime.IIntStream input) { return Look(input, 3, new[] { 1, WS, TABLE }, new[] { 2, WS, EVENT }); }

            private const string DFA86_eotS = "\r\uFFFF";

            private const string DFA86_eofS = "\r\uFFFF";

            private const string DFA86_minS = "";

            private const string DFA86_maxS = "\u0002«\u000B\uFFFF";

            private const string DFA86_acceptS = "";

            private const string DFA86_specialS = "\r\uFFFF}>";

            private static readonly string[] DFA86_transitionS;

            private static readonly short[] DFA86_eot;

            private static readonly short[] DFA86_eof;

            private static readonly char[] DFA86_min;

            private static readonly char[] DFA86_max;

            private static readonly short[] DFA86_accept;

            private static readonly short[] DFA86_special;

            private static readonly short[][] DFA86_transition;

            static DFA86()
            {
                DFA86_transitionS = new string[]{
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
""
            };
                DFA86_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA86_eotS);
                DFA86_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA86_eofS);
                DFA86_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA86_minS);
                DFA86_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA86_maxS);
                DFA86_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA86_acceptS);
                DFA86_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA86_specialS);
                // Thirteen strings give numStates 13, as in DFA78.
                int numStates = DFA86_transitionS.Length;
                DFA86_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA86_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA86_transitionS[i]);
                }
            }

            public DFA86(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // The decision number comes from the enclosing parser's CONFIRM constant.
                this.decisionNumber = ASQLParser.CONFIRM;
                this.eot = DFA86_eot;
                this.eof = DFA86_eof;
                this.min = DFA86_min;
                this.max = DFA86_max;
                this.accept = DFA86_accept;
                this.special = DFA86_special;
                this.transition = DFA86_transition;
            }

            public override string Description
            {
                get
                {
                    // The two parenthesised groups map to alternatives 1 and 2 of Predict, in this
                    // order.
                    return "445:87: ( ( WS TABLE WS param1 ) | ( WS EVENT WS param2 ) )?";
                }
            }

            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }

        /// <summary>
        /// Uses the same encoded strings and Predict arguments as DFA80 for the WS ARTICLE WS
        /// param3 subrule, under its own decision number.
        /// </summary>
        private class DFA87 : LookDFA
        {
            public override int Predict(Antlr.Runtime.IIntStream input) { return Look(input, 2, new[] { 1, WS, ARTICLE }); }

            private const string DFA87_eotS = "\u000B\uFFFF";

            private const string DFA87_eofS = "\u000B\uFFFF";

            private const string DFA87_minS = "";

            private const string DFA87_maxS = "\u0002«\t\uFFFF";

            private const string DFA87_acceptS = "";

            private const string DFA87_specialS = "\u000B\uFFFF}>";

            private static readonly string[] DFA87_transitionS;

            private static readonly short[] DFA87_eot;

            private static readonly short[] DFA87_eof;

            private static readonly char[] DFA87_min;

            private static readonly char[] DFA87_max;

            private static readonly short[] DFA87_accept;

            private static readonly short[] DFA87_special;

            private static readonly short[][] DFA87_transition;

            static DFA87()
            {
                DFA87_transitionS = new string[]{
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
""
            };
                DFA87_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA87_eotS);
                DFA87_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA87_eofS);
                DFA87_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA87_minS);
                DFA87_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA87_maxS);
                DFA87_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA87_acceptS);
                DFA87_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA87_specialS);
                // Eleven strings give numStates 11, matching DFA80.
                int numStates = DFA87_transitionS.Length;
                DFA87_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA87_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA87_transitionS[i]);
                }
            }

            public DFA87(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // The decision number comes from the enclosing parser's BILLS constant.
                this.decisionNumber = ASQLParser.BILLS;
                this.eot = DFA87_eot;
                this.eof = DFA87_eof;
                this.min = DFA87_min;
                this.max = DFA87_max;
                this.accept = DFA87_accept;
                this.special = DFA87_special;
                this.transition = DFA87_transition;
            }

            public override string Description
            {
                get
                {
                    return "445:225: ( WS ARTICLE WS param3 )?";
                }
            }

            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }

        /// <summary>
        /// Uses the same encoded strings and Predict arguments as DFA81 for the WS WAITER WS param4
        /// subrule, with ten transition strings.
        /// </summary>
        private class DFA88 : LookDFA
        {
            public override int Predict(Antlr.Runtime.IIntStream input) { return Look(input, 2, new[] { 1, WS, WAITER }); }

            private const string DFA88_eotS = "\n\uFFFF";

            private const string DFA88_eofS = "\n\uFFFF";

            private const string DFA88_minS = "";

            private const string DFA88_maxS = "";

            private const string DFA88_acceptS = "";

            private const string DFA88_specialS = "\n\uFFFF}>";

            private static readonly string[] DFA88_transitionS;

            private static readonly short[] DFA88_eot;

            private static readonly short[] DFA88_eof;

            private static readonly char[] DFA88_min;

            private static readonly char[] DFA88_max;

            private static readonly short[] DFA88_accept;

            private static readonly short[] DFA88_special;

            private static readonly short[][] DFA88_transition;

            static DFA88()
            {
                DFA88_transitionS = new string[]{
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
"", 
""
            };
                DFA88_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA88_eotS);
                DFA88_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA88_eofS);
                DFA88_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA88_minS);
                DFA88_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA88_maxS);
                DFA88_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA88_acceptS);
                DFA88_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA88_specialS);
                // Ten strings give numStates 10, so the loop runs i from 0 to 9, as in DFA81.
                int numStates = DFA88_transitionS.Length;
                DFA88_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA88_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA88_transitionS[i]);
                }
            }

            public DFA88(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // The decision number comes from the enclosing parser's BILL constant.
                this.decisionNumber = ASQLParser.BILL;
                this.eot = DFA88_eot;
                this.eof = DFA88_eof;
                this.min = DFA88_min;
                this.max = DFA88_max;
                this.accept = DFA88_accept;
                this.special = DFA88_special;
                this.transition = DFA88_transition;
            }

            public override string Description
            {
                get
                {
                    return "445:297: ( WS WAITER WS param4 )?";
                }
            }

            /// <summary>
            /// As in every class in this file, the override body is empty.
            /// </summary>
            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }
    }
}
