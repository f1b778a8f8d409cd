/*
 * Holds a twelve-slot shortcut panel and converts it to and from a ShortCutList. Each slot holds a
 * ShortcutInfo subclass chosen by the numeric type in the incoming entry. An empty slot is a
 * NoneShortcut, never null. ToShortCutList emits the slots in order 1 to 12. Parse needs at least
 * twelve entries and maps entries 0 to 11 onto slots 1 to 12.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    public class ShortcutPanel
    {
        /// <summary>
        /// Every slot is non-null at all times: the constructor and Parse fill all twelve,
        /// ToShortcutInfo returns an object in every branch, and the setters reject null.
        /// ToShortCutList relies on this.
        /// </summary>
        private ShortcutInfo m_Shortcut1;
        private ShortcutInfo m_Shortcut2;
        private ShortcutInfo m_Shortcut3;
        private ShortcutInfo m_Shortcut4;
        private ShortcutInfo m_Shortcut5;
        private ShortcutInfo m_Shortcut6;
        private ShortcutInfo m_Shortcut7;
        private ShortcutInfo m_Shortcut8;
        private ShortcutInfo m_Shortcut9;
        private ShortcutInfo m_Shortcut10;
        private ShortcutInfo m_Shortcut11;
        private ShortcutInfo m_Shortcut12;

        /// <summary>
        /// A new panel is twelve empty shortcuts, so ToShortCutList works even before any Parse.
        /// </summary>
        public ShortcutPanel()
        {
            this.m_Shortcut1 = new NoneShortcut();
            this.m_Shortcut2 = new NoneShortcut();
            this.m_Shortcut3 = new NoneShortcut();
            this.m_Shortcut4 = new NoneShortcut();
            this.m_Shortcut5 = new NoneShortcut();
            this.m_Shortcut6 = new NoneShortcut();
            this.m_Shortcut7 = new NoneShortcut();
            this.m_Shortcut8 = new NoneShortcut();
            this.m_Shortcut9 = new NoneShortcut();
            this.m_Shortcut10 = new NoneShortcut();
            this.m_Shortcut11 = new NoneShortcut();
            this.m_Shortcut12 = new NoneShortcut();
        }

        /// <summary>
        /// Chooses the concrete shortcut class from the entry's ShortCutType and lets that class
        /// read the rest of the entry.
        /// </summary>
        private ShortcutInfo ToShortcutInfo(ShortCut source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            ShortcutInfo ret = null;
            // int.Parse throws on a null or non-numeric type, which fails the whole panel parse.
            ShortcutType shortcutType = (ShortcutType)int.Parse(source.ShortCutType);
            switch (shortcutType)
            {
                case ShortcutType.Function:
                    ret = new FunctionShortcut();
                    // Each concrete type reads its own fields from the same ShortCut entry.
                    ret.Parse(source);
                    break;

                case ShortcutType.CopyFunction:
                    ret = new CopyFunctionShortcut();
                    ret.Parse(source);
                    break;

                case ShortcutType.ScanFaxFunction:
                    ret = new ScanFaxFunctionShortcut();
                    ret.Parse(source);
                    break;

                case ShortcutType.CopyProgram:
                    ret = new CopyProgramShortcut();
                    ret.Parse(source);
                    break;

                case ShortcutType.ScanFaxProgram:
                    ret = new ScanFaxProgramShortcut();
                    ret.Parse(source);
                    break;

                case ShortcutType.OpenAPIApplication:
                    ret = new OpenAPIApplicationShortcut();
                    ret.Parse(source);
                    break;

                case ShortcutType.ExternalAppsButton:
                    ret = new ExternalAppsButtonShortcut();
                    ret.Parse(source);
                    break;

                default:
                    // A number matching no listed case gives an empty shortcut, and nothing else
                    // in the entry is read.
                    ret = new NoneShortcut();
                    break;
            }
            return ret;
        }

        /// <summary>
        /// The result always has twelve entries, in slot order, one from each slot's own
        /// ToShortCut.
        /// </summary>
        public ShortCutList ToShortCutList()
        {
            ShortCutList ret = new ShortCutList();
            ret.Add(m_Shortcut1.ToShortCut());
            ret.Add(m_Shortcut2.ToShortCut());
            ret.Add(m_Shortcut3.ToShortCut());
            ret.Add(m_Shortcut4.ToShortCut());
            ret.Add(m_Shortcut5.ToShortCut());
            ret.Add(m_Shortcut6.ToShortCut());
            ret.Add(m_Shortcut7.ToShortCut());
            ret.Add(m_Shortcut8.ToShortCut());
            ret.Add(m_Shortcut9.ToShortCut());
            ret.Add(m_Shortcut10.ToShortCut());
            ret.Add(m_Shortcut11.ToShortCut());
            ret.Add(m_Shortcut12.ToShortCut());
            return ret;
        }

        public void Parse(ShortCutList source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            // Both checks and the length check run before any slot is touched, so a rejected list
            // leaves the panel as it was.
            if (null == source.ShortCut)
            {
                throw new ArgumentNullException("source.ShortCut");
            }

            // Entries past the twelfth are ignored; e.g. a list of 14 uses entries 0 to 11 only.
            if (source.ShortCut.Length < 12)
            {
                throw new ArgumentException("source.ShortCut.Length is smaller than 12.");
            }

            // All slots are emptied first, so a failure part way through leaves the later slots
            // empty, not old. If entry 5 throws, slots 1 to 5 hold the new shortcuts and slots 6
            // to 12 hold NoneShortcut.
            this.m_Shortcut1 = new NoneShortcut();
            this.m_Shortcut2 = new NoneShortcut();
            this.m_Shortcut3 = new NoneShortcut();
            this.m_Shortcut4 = new NoneShortcut();
            this.m_Shortcut5 = new NoneShortcut();
            this.m_Shortcut6 = new NoneShortcut();
            this.m_Shortcut7 = new NoneShortcut();
            this.m_Shortcut8 = new NoneShortcut();
            this.m_Shortcut9 = new NoneShortcut();
            this.m_Shortcut10 = new NoneShortcut();
            this.m_Shortcut11 = new NoneShortcut();
            this.m_Shortcut12 = new NoneShortcut();

            // Entry index n goes to slot n+1.
            this.m_Shortcut1 = ToShortcutInfo(source.ShortCut[0]);
            this.m_Shortcut2 = ToShortcutInfo(source.ShortCut[1]);
            this.m_Shortcut3 = ToShortcutInfo(source.ShortCut[2]);
            this.m_Shortcut4 = ToShortcutInfo(source.ShortCut[3]);
            this.m_Shortcut5 = ToShortcutInfo(source.ShortCut[4]);
            this.m_Shortcut6 = ToShortcutInfo(source.ShortCut[5]);
            this.m_Shortcut7 = ToShortcutInfo(source.ShortCut[6]);
            this.m_Shortcut8 = ToShortcutInfo(source.ShortCut[7]);
            this.m_Shortcut9 = ToShortcutInfo(source.ShortCut[8]);
            this.m_Shortcut10 = ToShortcutInfo(source.ShortCut[9]);
            this.m_Shortcut11 = ToShortcutInfo(source.ShortCut[10]);
            this.m_Shortcut12 = ToShortcutInfo(source.ShortCut[11]);
        }

        /// <summary>
        /// Shortcut1 to Shortcut12 follow one pattern: the getter returns the slot object itself,
        /// and the setter throws on null to keep every slot filled.
        /// </summary>
        public ShortcutInfo Shortcut1
        {
            get
            {
                return this.m_Shortcut1;
            }
            set
            {
                if (null == value) throw new ArgumentNullException("value");
                this.m_Shortcut1 = value;
            }
        }
        public ShortcutInfo Shortcut2
        {
            get
            {
                return this.m_Shortcut2;
            }
            set
            {
                if (null == value) throw new ArgumentNullException("value");
                this.m_Shortcut2 = value;
            }
        }
        public ShortcutInfo Shortcut3
        {
            get
            {
                return this.m_Shortcut3;
            }
            set
            {
                if (null == value) throw new ArgumentNullException("value");
                this.m_Shortcut3 = value;
            }
        }
        public ShortcutInfo Shortcut4
        {
            get
            {
                return this.m_Shortcut4;
            }
            set
            {
                if (null == value) throw new ArgumentNullException("value");
                this.m_Shortcut4 = value;
            }
        }
        public ShortcutInfo Shortcut5
        {
            get
            {
                return this.m_Shortcut5;
            }
            set
            {
                if (null == value) throw new ArgumentNullException("value");
                this.m_Shortcut5 = value;
            }
        }
        public ShortcutInfo Shortcut6
        {
            get
            {
                return this.m_Shortcut6;
            }
            set
            {
                if (null == value) throw new ArgumentNullException("value");
                this.m_Shortcut6 = value;
            }
        }
        public ShortcutInfo Shortcut7
        {
            get
            {
                return this.m_Shortcut7;
            }
            set
            {
                if (null == value) throw new ArgumentNullException("value");
                this.m_Shortcut7 = value;
            }
        }
        public ShortcutInfo Shortcut8
        {
            get
            {
                return this.m_Shortcut8;
            }
            set
            {
                if (null == value) throw new ArgumentNullException("value");
                this.m_Shortcut8 = value;
            }
        }
        public ShortcutInfo Shortcut9
        {
            get
            {
                return this.m_Shortcut9;
            }
            set
            {
                if (null == value) throw new ArgumentNullException("value");
                this.m_Shortcut9 = value;
            }
        }
        public ShortcutInfo Shortcut10
        {
            get
            {
                return this.m_Shortcut10;
            }
            set
            {
                if (null == value) throw new ArgumentNullException("value");
                this.m_Shortcut10 = value;
            }
        }
        public ShortcutInfo Shortcut11
        {
            get
            {
                return this.m_Shortcut11;
            }
            set
            {
                if (null == value) throw new ArgumentNullException("value");
                this.m_Shortcut11 = value;
            }
        }
        public ShortcutInfo Shortcut12
        {
            get
            {
                return this.m_Shortcut12;
            }
            set
            {
                if (null == value) throw new ArgumentNullException("value");
                this.m_Shortcut12 = value;
            }
        }
    }
}
