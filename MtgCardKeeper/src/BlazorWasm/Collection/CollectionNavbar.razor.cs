/*
 * Parent-supplied parameters: a click callback for importing and a render fragment for the
 * navbar's search.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace MtgCardKeeper.BlazorWasm.Collection;

public partial class CollectionNavbar
{
    [Parameter] public EventCallback<MouseEventArgs> OnImportClick { get; set; }

    [Parameter] public RenderFragment NavBarSearch { get; set; }
}
