// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form attributes (not served here).
using System.ComponentModel.DataAnnotations;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

/// <summary>
/// Only Small exists here, unlike ABP's enum, which also has Default, Medium and Large.
/// </summary>
public enum AbpFormControlSize
{
    Small
}

public class FormControlSizeAttribute(AbpFormControlSize size) : Attribute
{
    public AbpFormControlSize Size { get; } = size;
}

public class TextAreaAttribute() : DataTypeAttribute(DataType.MultilineText)
{
    public int Rows { get; set; }
}
