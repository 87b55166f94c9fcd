/*
 * Builds the header user control's child tree and shares one string resource across all instances.
 * The first constructor call reads the resource into a static field. FrameworkInitialize then
 * points the control at that resource and adds children in render order: a resource slice, a
 * date-time label, a red label, more resource text, a sign-out link button wired to
 * LinkButton1_Click, and closing markup. A separate factory class creates instances through a
 * private static method.
 */
#pragma warning disable 1591

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class control_header_seeker_ascx : global::control_Header_Seeker {
        
        #line hidden
        
        /// <summary>
        /// Set by the first constructor call so ReadStringResource runs once for the type; later
        /// instances reuse the stored resource.
        /// </summary>
        private static bool @__initialized;

        private static object @__stringResource;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public control_header_seeker_ascx() {
            // Records the control's location so the framework can resolve relative paths against
            // it.
            this.AppRelativeVirtualPath = "~/control/Header_Seeker.ascx";
            if ((global::ASP.control_header_seeker_ascx.@__initialized == false)) {
                global::ASP.control_header_seeker_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.control_header_seeker_ascx.@__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGlobalDateTime() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the inherited field before setup, so the code-behind reaches the same
            // label that is added to the tree.
            this.lblGlobalDateTime = @__ctrl;
            // The skin is applied first, so the property values set below take precedence over any
            // skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "lblGlobalDateTime";
            @__ctrl.BackColor = System.Drawing.Color.Transparent;
            @__ctrl.CssClass = "fieldname";
            @__ctrl.Font.Underline = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "Label2";
            @__ctrl.CssClass = "fieldname";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "position: static");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(684D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            @__ctrl.ID = "LinkButton1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "font_menu");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The visible link text comes from this child markup, not from the Text property.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<span style=\"font-size: 10pt; color: #ffffff;\"><strong>SIGN OUT</strong></span>"));
            // Clicking posts back and runs LinkButton1_Click, which ends the session and
            // redirects.
            @__ctrl.Click += new global::System.EventHandler(this.LinkButton1_Click);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.control_header_seeker_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Each pair of numbers is an offset and a length into the string resource. This slice
            // starts at 0 and spans 801 characters, and the later slice starts at 801, right where
            // this one ends. Children render in the order of these AddParsedSubObject calls.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 801, true));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblGlobalDateTime();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(801, 899, true));
            global::System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</li></ul>\r\n              </div>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree build, because the resource-based literals created there
            // read from this pointer.
            this.SetStringResourcePointer(global::ASP.control_header_seeker_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web.Caching;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.SessionState;


    internal class FastObjectFactory_app_web_header_seeker_ascx_cc961b29 {
        
        /// <summary>
        /// With a private constructor, the class is used only through its static creation method.
        /// </summary>
        private FastObjectFactory_app_web_header_seeker_ascx_cc961b29() {
        }
        
        #pragma warning disable 67

        private static object @Create_ASP_control_header_seeker_ascx() {
            return new ASP.control_header_seeker_ascx();
        }
        #pragma warning restore 67
    }
}
#pragma warning restore 1591
