/*
 * Renders a server control that shows apartment listing values as an HTML table and keeps those
 * values across postbacks through control state. The public properties read and write one
 * serializable struct. OnInit registers the control so the page calls SaveControlState and
 * LoadControlState, which pass that whole struct to and from the page. RenderContents then writes
 * the struct's fields as label and value rows, while the Text property alone lives in view state.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebControlLibrary1
{
    [
        DefaultProperty("Text"),
        ToolboxData("<{0}:ApartmentListing runat=server></{0}:ApartmentListing>")
    ]
    public class ApartmentListing : System.Web.UI.WebControls.WebControl
    {
        [
        Localizable(true),
        Bindable(true),
        Category("Appearance"),
        DefaultValue("")
        ]
        private ApartmentProperties mCurrentProps = new ApartmentProperties();

        [
        Category("Name"),
        DefaultValue(""),
        Localizable(true),
        NotifyParentProperty(true),
        Browsable(true)
        ]

        public string Apartment
        {
            get
            {
                return (mCurrentProps.ApartmentType);
            }
            set
            {

                mCurrentProps.ApartmentType = value;
                this.SaveControlState();
            }

        }
        [

        Category("Name"),
        DefaultValue(""),
        Localizable(true),
        NotifyParentProperty(true),
        Browsable(true)
        ]

        public string Space
        {
            get
            {
                return (mCurrentProps.PlintArea);

            }
            set
            {
                mCurrentProps.PlintArea = value;
                this.SaveControlState();
            }

        }
        [

        Category("Name"),
        DefaultValue(""),
        Localizable(true),
        NotifyParentProperty(true),
        Browsable(true)
        ]

        public string Rent
        {
            get
            {
                return mCurrentProps.Rent;

            }
            set
            {
                mCurrentProps.Rent = value;
                this.SaveControlState();
            }

        }

        [
        Category("Name"),
        DefaultValue(""),
        Localizable(true),
        NotifyParentProperty(true),
        Browsable(true)
        ]

        public bool PetsAllowed
        {
            get
            {
                return (mCurrentProps.PetsAllowed);

            }
            set
            {
                mCurrentProps.PetsAllowed = value;
                this.SaveControlState();
            }

        }
        [
        Category("Name"),
        DefaultValue(""),
        Localizable(true),
        NotifyParentProperty(true),
        Browsable(true)
        ]

        public string State
        {
            get
            {
                return (mCurrentProps.State);

            }
            set
            {
                mCurrentProps.State = value;
                this.SaveControlState();
            }

        }

        [
        Category("Name"),
        DefaultValue(""),
        Localizable(true),
        NotifyParentProperty(true),
        Browsable(true)
        ]

        public string LeasePeriod
        {
            get
            {
                return (mCurrentProps.leasePeriod);

            }
            set
            {
                mCurrentProps.leasePeriod = value;
                this.SaveControlState();
            }

        }
        protected override void OnInit(EventArgs e)
        {
            // Without this registration the page never calls SaveControlState or LoadControlState,
            // so the listing values would not survive a postback.
            this.Page.RegisterRequiresControlState(this);
            base.OnInit(e);
        }

        /// <summary>
        /// The page serializes control state into its saved page state, so this struct and every
        /// member added to it must be serializable or saving fails.
        /// </summary>
        [Serializable()]
        private struct ApartmentProperties
        {
            public string ApartmentType;
            public string PlintArea;
            public string Rent;
            public bool PetsAllowed;
            public string leasePeriod;
            public string State;
        }

        /// <summary>
        /// Boxes the struct, so the saved object is a copy that later property changes do not
        /// alter.
        /// </summary>
        protected override object SaveControlState()
        {
            return mCurrentProps;
        }
        protected override void LoadControlState(object savedState)
        {
            // Unboxing replaces every listing value at once with the saved copy. A null savedState
            // would throw here, because null cannot be unboxed to a struct.
            mCurrentProps = (ApartmentProperties)savedState;

        }


        public string Text
        {
            get
            {
                // ViewState returns null for a key that was never set, so the getter reports an
                // empty string instead; setting null also reads back as empty.
                string s = (string)ViewState["Text"];
                return ((s == null) ? string.Empty : s);
            }

            set
            {
                ViewState["Text"] = value;
            }
        }
        protected override void RenderContents(HtmlTextWriter writer)
        {
            try
            {

                // Each RenderBeginTag pushes a tag that the next RenderEndTag closes. Every row
                // therefore opens a Tr, a label Td and a value Td and closes three tags, and the
                // single extra RenderEndTag after the last row closes the Table.
                writer.RenderBeginTag(HtmlTextWriterTag.Table);
                writer.Write("<b>Apartment Listing Control State Properties</b><hr />");
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write("ApartmentType: ");
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write(mCurrentProps.ApartmentType);
                writer.RenderEndTag();
                writer.RenderEndTag();

                writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write("Rent: ");
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write(mCurrentProps.Rent);
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write("Pets Allowed:     ");
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                // The bool is written in its text form, True or False.
                writer.Write(mCurrentProps.PetsAllowed);
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write("Lease Period: ");
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write(mCurrentProps.leasePeriod);
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write("State: ");
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write(mCurrentProps.State);
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderEndTag();


            }
            catch (Exception)
            {
                // Any exception while rendering stops the table output here and writes only the
                // control ID after whatever markup was already written.
                writer.Write(this.ID);
            }

        }


    }

}
