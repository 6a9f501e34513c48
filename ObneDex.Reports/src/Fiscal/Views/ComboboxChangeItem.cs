using System;

namespace ObneDex.Reports.Fiscal.Views
{
    /// <summary>
    /// Eintrag im GeraeteWechselFilter
    /// </summary>
    public class ComboboxChangeItem
    {
        /// <summary>
        /// Selection values for an entry; all stay 0 unless a constructor or setter assigns them.
        /// </summary>
        int code;
        int id;
        int detail1;
        int detail2;
        int detail3;

        /// <summary>
        /// Starts empty so ToString never returns null unless a caller sets Text to null.
        /// </summary>
        string text = String.Empty;

        /// <summary>
        /// Konstruktor mit Code 
        /// </summary>
        /// <param name="code">Code</param>
        private ComboboxChangeItem(int code)
        {
            // Only entry point for every constructor chain; code is the one value set on every
            // path.
            this.code = code;
        }

        /// <summary>
        /// Konstruktor mit Text
        /// </summary>
        /// <param name="code">Code</param>
        /// <param name="text">Text</param>
        public ComboboxChangeItem(int code, String text)
            : this(code)
        {            
            Text = text;
        }

        /// <summary>
        /// Konstruktor mit Id
        /// </summary>
        /// <param name="code"/>
        /// <param name="id"/>
        public ComboboxChangeItem(int code, int id)
            : this(code)
        {
            // An Id of 0 shows as an empty entry, so a "no selection" item can be built without
            // text; any other Id shows as its decimal string, e.g. 42 gives "42".
            this.id = id;          
            if (id != 0)
            {
                text = id.ToString();
            }
            else
            {
                text = String.Empty;
            }
        }

        /// <summary>
        /// Konstruktor mit Id und Text
        /// </summary>
        /// <param name="code"/>
        /// <param name="id"/>
        /// <param name="text"/>
        public ComboboxChangeItem(int code, int id, String text)
            : this(code, text)
        {
            // Chains through the text constructor, so the given text is displayed and the Id is
            // not turned into text.
            this.id = id;
        }

        /// <summary>
        /// Konstruktor mit Id, Detail1 und Text
        /// </summary>
        /// <param name="code"/>
        /// <param name="id"/>
        /// <param name="detail1"/>
        /// <param name="text"/>
        public ComboboxChangeItem(int code, int id, int detail1, String text)
            : this(code, id, text)
        {
            // Each detail constructor adds one value on top of the shorter chain; undefined
            // details remain 0.
            this.detail1 = detail1;
        }

        /// <summary>
        /// Konstruktor mit Id, Detail1, Detail2 und Text
        /// </summary>
        /// <param name="code"/>
        /// <param name="id"/>
        /// <param name="detail1"/>
        /// <param name="detail2"/>
        /// <param name="text"/>
        public ComboboxChangeItem(int code, int id, int detail1, int detail2, String text)
            : this(code, id, detail1, text)
        {
            this.detail2 = detail2;
        }

        /// <summary>
        /// Konstruktor mit Id, Detail1, Detail2, Detail3 und Text
        /// </summary>
        /// <param name="code"/>
        /// <param name="id"/>
        /// <param name="detail1"/>
        /// <param name="detail2"/>
        /// <param name="detail3"/>
        /// <param name="text"/>
        public ComboboxChangeItem(int code, int id, int detail1, int detail2, int detail3, String text)
            : this(code, id, detail1, detail2, text)
        {
            this.detail3 = detail3;
        }
        /// <summary>
        /// Code
        /// </summary>
        public int Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// Text
        /// </summary>
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// Selektionswert
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Erster Detailwert
        /// </summary>
        public int Detail1
        {
            get { return detail1; }
            set { detail1 = value; }
        }

        /// <summary>
        /// Zweiter Detailwert
        /// </summary>
        public int Detail2
        {
            get { return detail2; }
            set { detail2 = value; }
        }

        /// <summary>
        /// Dritter Detailwert
        /// </summary>
        public int Detail3
        {
            get { return detail3; }
            set { detail3 = value; }
        }

        /// <summary>
        /// Ueberschreibung der ToString-Methode zur Anzeige in einer Combobox
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The combobox displays Text, so changing Text later changes the shown entry without
            // touching Id.
            return Text;
        }
    }
}
