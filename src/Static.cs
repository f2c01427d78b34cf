/*
 * Shared helpers used across the program, mostly as extension methods: splitting and joining text
 * on line feeds, filling a resource-held pattern with values one match at a time, picking a guild
 * member's shown name, and filtering players out of a list by id. They also collect WinForms
 * controls of one exact type from a nested tree, convert between bool, int and CheckState, and
 * bind a control property to a data source member while setting its current value. The only shared
 * state is the fixed characters and compiled pattern declared at the top, which the methods read
 * but never change.
 */
using Discord.WebSocket;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DiscordJinro
{
    public static class Static
    {
        public static char cr = '\r';
        public static char lf = '\n';
        public static char tab = '\t';
        /// <summary>
        /// Compiled once from the pattern held in Properties.Resources.Replace; Rep uses it to find
        /// each placeholder.
        /// </summary>
        public static Regex regex = new Regex(Properties.Resources.Replace);

        /// <summary>
        /// Only carriage returns at the very start and end are trimmed, so CRLF text keeps a
        /// carriage return on its pieces: "a\r\nb" gives "a\r" and "b". An empty string gives a
        /// list holding one empty string.
        /// </summary>
        public static List<string> ToList(this string text)
        {
            return text.Trim(cr).Split(lf).ToList();
        }

        /// <summary>
        /// Each non-null argument replaces the first remaining match, left to right; null arguments
        /// are skipped without consuming a match. An argument is inserted as it is, a $ included.
        /// </summary>
        public static string Rep(this string text, params object[] values)
        {
            foreach (object value in values)
            {
                if (value != null)
                {
                    // Every call searches again from the start of the current text, so if an
                    // inserted value itself matches the pattern, a later argument can replace part
                    // of that value instead of the next original placeholder.
                    text = regex.Replace(text, value.ToString().Replace("$", "$$"), 1);
                }
            }

            return text;
        }

        /// <summary>
        /// Joins two pieces with a single line feed, so "a".Add("b") gives "a\nb". If either side
        /// is null or empty the other is returned unchanged with no separator, which means
        /// Add(null, null) returns null.
        /// </summary>
        public static string Add(this string text, string add)
        {
            if (string.IsNullOrEmpty(text))
            {
                return add;
            }
            else if (string.IsNullOrEmpty(add))
            {
                return text;
            }

            return $"{text}{lf}{add}";
        }

        /// <summary>
        /// Falls back to the account user name when the member has no nickname set in the guild.
        /// </summary>
        public static string Name(this SocketGuildUser user)
        {
            return user.Nickname ?? user.Username;
        }

        /// <summary>
        /// Returns a new list without any player whose Id appears in idList, keeping the original
        /// order; with no ids it is a shallow copy. Each Where is lazy, but a foreach variable is
        /// fresh on every pass, so each filter keeps its own id until ToList runs them all.
        /// </summary>
        public static List<JinroPlayer> Own(this List<JinroPlayer> playerList, params ulong[] idList)
        {
            IEnumerable<JinroPlayer> result = playerList;

            foreach (ulong id in idList)
            {
                result = result.Where(x => x.Id != id);
            }

            return result.ToList();
        }

        /// <summary>
        /// Players are matched by Id, not by reference, so a different JinroPlayer object with the
        /// same Id is removed too. The Id of each argument is read only when ToList runs the
        /// filters, and a null entry throws at that point.
        /// </summary>
        public static List<JinroPlayer> Own(this List<JinroPlayer> playerList, params JinroPlayer[] players)
        {
            IEnumerable<JinroPlayer> result = playerList;

            foreach (JinroPlayer player in players)
            {
                result = result.Where(x => x.Id != player.Id);
            }

            return result.ToList();
        }

        /// <summary>
        /// Starts the recursive walk with an empty list that the private overload fills and
        /// returns.
        /// </summary>
        public static List<Control> GetControls(this Control.ControlCollection cc, System.Type t)
        {
            return cc.GetControls(t, new List<Control>());
        }

        /// <summary>
        /// Walks the tree depth first, in collection order. A control whose exact type is t is
        /// added and its children are not searched; any other control with children is descended
        /// into. Because the check uses GetType(), subclasses of t are not matched.
        /// </summary>
        private static List<Control> GetControls(this Control.ControlCollection cc, System.Type t, List<Control> controlList)
        {
            foreach (Control item in cc)
            {
                if (item.HasChildren && (item.GetType() != t))
                {
                    controlList = item.Controls.GetControls(t, controlList);
                }
                else
                {
                    if (item.GetType() == t)
                    {
                        controlList.Add(item);
                    }
                }
            }

            return controlList;
        }

        /// <summary>
        /// Indeterminate counts as set, so both Checked and Indeterminate turn into Unchecked, and
        /// only Unchecked turns into Checked.
        /// </summary>
        public static CheckState ToNot(this CheckState checkState)
        {
            if (checkState != CheckState.Unchecked)
            {
                return CheckState.Unchecked;
            }

            return CheckState.Checked;
        }

        public static CheckState ToCheckState(this bool check)
        {
            if (check == true)
            {
                return CheckState.Checked;
            }

            return CheckState.Unchecked;
        }

        /// <summary>
        /// Checked only on an exact match, for example 2.ToCheckState(2); any other value, 3
        /// included, gives Unchecked.
        /// </summary>
        public static CheckState ToCheckState(this int value, int checkValue)
        {
            if (value == checkValue)
            {
                return CheckState.Checked;
            }

            return CheckState.Unchecked;
        }

        /// <summary>
        /// Indeterminate and Unchecked both give false.
        /// </summary>
        public static bool ToBool(this CheckState checkState)
        {
            if (checkState == CheckState.Checked)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Every Bind overload follows the same steps. It adds a binding for the named property
        /// only if none exists yet, so a repeat call just sets the value instead of adding a second
        /// binding. It then assigns value to the control, and the binding pushes control changes to
        /// dataMember as they happen.
        /// </summary>
        public static void Bind(this Form control, object dataSource, Size value, string dataMember)
        {
            string key = "ClientSize";
            if (control.DataBindings[key] == null)
            {
                Binding binding = new Binding(key, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
                control.DataBindings.Add(binding);
            }

            control.ClientSize = value;
        }

        public static void Bind(this Form control, object dataSource, Point value, string dataMember)
        {
            string key = "Location";
            if (control.DataBindings[key] == null)
            {
                Binding binding = new Binding(key, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
                control.DataBindings.Add(binding);
            }

            control.Location = value;
        }

        public static void Bind(this CheckBox control, object dataSource, bool value, string dataMember)
        {
            string key = "Checked";
            if (control.DataBindings[key] == null)
            {
                Binding binding = new Binding(key, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
                control.DataBindings.Add(binding);
            }

            control.Checked = value;
        }

        public static void Bind(this RadioButton control, object dataSource, bool value, string dataMember)
        {
            string key = "Checked";
            if (control.DataBindings[key] == null)
            {
                Binding binding = new Binding(key, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
                control.DataBindings.Add(binding);
            }

            control.Checked = value;
        }

        /// <summary>
        /// Only the first button gets a binding; the second is set to the opposite state, so value
        /// true checks control and unchecks control2.
        /// </summary>
        public static void Bind(this RadioButton control, RadioButton control2, object dataSource, bool value, string dataMember)
        {
            string key = "Checked";
            if (control.DataBindings[key] == null)
            {
                Binding binding = new Binding(key, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
                control.DataBindings.Add(binding);
            }

            control.Checked = value;
            control2.Checked = !value;
        }

        public static void Bind(this TextBox control, object dataSource, string value, string dataMember)
        {
            string key = "Text";
            if (control.DataBindings[key] == null)
            {
                Binding binding = new Binding(key, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
                control.DataBindings.Add(binding);
            }

            control.Text = value;
        }

        public static void Bind(this NumericUpDown control, object dataSource, decimal value, string dataMember)
        {
            string key = "Value";
            if (control.DataBindings[key] == null)
            {
                Binding binding = new Binding(key, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
                control.DataBindings.Add(binding);
            }

            control.Value = value;
        }

        /// <summary>
        /// BindBack binds the button's background colour and BindFore below binds its text colour;
        /// both follow the same add-once, then assign, steps.
        /// </summary>
        public static void BindBack(this Button control, object dataSource, Color value, string dataMember)
        {
            string key = "BackColor";
            if (control.DataBindings[key] == null)
            {
                Binding binding = new Binding(key, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
                control.DataBindings.Add(binding);
            }

            control.BackColor = value;
        }

        public static void BindFore(this Button control, object dataSource, Color value, string dataMember)
        {
            string key = "ForeColor";
            if (control.DataBindings[key] == null)
            {
                Binding binding = new Binding(key, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
                control.DataBindings.Add(binding);
            }

            control.ForeColor = value;
        }

        public static void Bind(this Label control, object dataSource, Font value, string dataMember)
        {
            string key = "Font";
            if (control.DataBindings[key] == null)
            {
                Binding binding = new Binding(key, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
                control.DataBindings.Add(binding);
            }

            control.Font = value;
        }
    }
}
