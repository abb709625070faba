using BlazorBootstrap;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace MtgCardKeeper.BlazorWasm.Archive;

/// <summary>
/// Overrides the Offcanvas class list so the base "offcanvas" class can be switched off while
/// placement and size classes are always kept.
/// </summary>
public class InheritComponentExample : Offcanvas
{
    /// <summary>
    /// Gets or sets a value default class that specifies whether to disable / opt out the default component class. When true, the default component class is disabled, opting out the internal class style of the component. This parameter is useful to inherit the component without the default class name, allowing you to define your own class name styling.
    /// </summary>
    [Parameter] public bool EnableDefaultClass { get; set; } = true;

    /// <summary>
    /// Renders exactly as the base component; only the class names differ.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        base.BuildRenderTree(builder);
    }

    /// <summary>
    /// Gets the composed result of the component class name including the provided class parameters.
    /// </summary>
    protected override string ClassNames => BuildClassNames(Class, ("offcanvas", EnableDefaultClass), (Placement.ToOffcanvasPlacementClass(), true), (Size.ToOffcanvasSizeClass(), true));
}
