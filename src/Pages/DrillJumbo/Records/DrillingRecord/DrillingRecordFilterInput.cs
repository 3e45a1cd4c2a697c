/*
 * Optional filters for the drilling record list: client, section count, a date range and equipment
 * serial number. A null value leaves that filter unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.DrillJumbo.Web.Pages.DrillJumbo.Records.DrillingRecord;

/// <summary>
///     钻孔数据筛选参数模型
/// </summary>
public class DrillingRecordFilterInput
{
    /// <summary>
    ///     客户端ID
    /// </summary>
    [Display(Name = "DrillingRecordClientId")]
    public Guid? ClientId { get; set; }

    /// <summary>
    ///     正常生产断面数
    /// </summary>
    [Display(Name = "DrillingRecordSectionNumber")]
    public float? SectionNumber { get; set; }

    /// <summary>
    /// Marked as date-only, so the input takes a date without a time of day.
    /// </summary>
    [DataType(DataType.Date)]
    [Display(Name = "DrillingRecordStartLogTime")]
    public DateTime? StartDate { get; set; }

    [DataType(DataType.Date)]
    [Display(Name = "DrillingRecordEndLogTime")]
    public DateTime? EndDate { get; set; }

    /// <summary>
    ///     设备序号
    /// </summary>
    [Display(Name = "DrillingRecordEqpSerNo")]
    public string? EqpSerNo { get; set; }
}
