/*
 * Form model posted by the binding inspection submit modal: the component id travels as a hidden
 * field, the remark renders as a three-row text area, and the record time loses sub-second
 * precision on every assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Production.Enums;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using DataType = System.ComponentModel.DataAnnotations.DataType;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Inspections.Binding.ViewModels;

public class SubmitProductionInspectionBindingViewModel
{
	[HiddenInput]
	[Display(Name = "ProductionInspectionComponentId")]
	public Guid ComponentId { get; set; }

	[DataType(DataType.DateTime)]
	[Display(Name = "ProductionInspectionRecordTime")]
	public DateTime RecordTime { 
		get=>_recordTime;
		// Rebuilding from year to second keeps Kind but drops milliseconds and smaller ticks, so
		// 10:15:30.789 is stored as 10:15:30.
		set => _recordTime = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second, value.Kind);
	}

	[Display(Name = "ProductionInspectionPosition")]
	public string Position { get; set; }
	
	[Display(Name = "ProductionInspectionState")]
	public ProductionInspectionState State { get; set; }
	
	[Display(Name = "ProductionInspectionState")]
	public string StateText { get; set; }
	
	[Display(Name = "ProductionInspectionRemark")]
	[TextArea(Rows = 3)]
	public string Remark { get; set; }

	private DateTime _recordTime;
}
