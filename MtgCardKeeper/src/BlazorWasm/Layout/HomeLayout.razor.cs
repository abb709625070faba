/*
 * Renders the page shell for pages that use this layout. The layout first passes itself down as a
 * cascading value, then builds a div with class "page" holding an aside, a main area and a second
 * aside. The two asides are SectionOutlet slots named "nav-bar" and "asides", and each shows
 * whatever SectionContent a page supplies under the same name. The main area shows the routed page
 * body.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Sections;
using Microsoft.AspNetCore.Components.Web;

namespace MtgCardKeeper.BlazorWasm.Layout
{
    public class HomeLayout : LayoutComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading the layout instance lets descendant components receive it through a
            // cascading parameter of type HomeLayout.
            builder.OpenComponent<CascadingValue<HomeLayout>>(0);
            builder.AddComponentParameter(1, "Value", this);
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(pageBuilder =>
            {
                // The literal sequence numbers identify each frame when the renderer diffs one
                // render against the next, so they must stay constant.
                pageBuilder.OpenElement(3, "div");
                pageBuilder.AddAttribute(4, "class", "page");

                pageBuilder.OpenElement(5, "aside");
                pageBuilder.OpenComponent<SectionOutlet>(6);
                // This name must match a SectionContent's SectionName exactly; Home fills this
                // slot with its navbar.
                pageBuilder.AddComponentParameter(7, "SectionName", "nav-bar");
                pageBuilder.CloseComponent();
                pageBuilder.CloseElement();
                pageBuilder.AddMarkupContent(8, "\r\n\r\n    ");

                pageBuilder.OpenElement(9, "main");
                pageBuilder.AddAttribute(10, "class", "container-fluid");
                pageBuilder.AddContent(11, Body);
                pageBuilder.CloseElement();
                pageBuilder.AddMarkupContent(12, "\r\n\r\n    ");

                pageBuilder.OpenElement(13, "aside");
                pageBuilder.OpenComponent<SectionOutlet>(14);
                pageBuilder.AddComponentParameter(15, "SectionName", "asides");
                pageBuilder.CloseComponent();
                pageBuilder.CloseElement();

                pageBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }
    }
}
