/*
 * Carries one lost-customer ticket: the vehicle, why the customer stopped visiting, and follow-up
 * fields that only apply to certain reasons. Its enum fields are written to JSON as their names
 * through JsonStringEnumConverter. After ReasonForNotVisiting changes, calling
 * CustomerNotVisitingReasonsChanged clears every follow-up field that belongs to a reason other
 * than the selected one, resetting it to NA or null.
 */
using ShiftSoftware.ShiftEntity.Core.Flags;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums.LostAUIO;

namespace Tickets.Shared.DTOs.LostAUIO;

public class LostAUIODTO : TicketDTOBase, IHasBrandSelection<LostAUIODTO>
{
    [_LostAUIOHashId]
    public override string ID { get; set; }

    [Required]
    public string VIN { get; set; }

    public DateTimeOffset? LastVisitDate { get; set; }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public CustomerNotVisitingReasons ReasonForNotVisiting { get; set; }


    public string Comment { get; set; }

    public string CurrentLocation { get; set; }

    public string NewCustomerName { get; set; }
    public string NewCustomerPhone { get; set; }
    public string NewCustomerAddress { get; set; }


    public string ServiceType { get; set; }

    public string Details { get; set; }


    [JsonConverter(typeof(JsonStringEnumConverter))]
    public CustomerNotReachedReasons CustomerNotReachedReason { get; set; }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public NewVehicleTypes NewVehicleType { get; set; }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public QualityIssueCategories QualityIssueCategory { get; set; }

    /// <summary>
    /// Each check clears one reason's fields unless that reason is selected. For example, with
    /// Distance selected, CurrentLocation is kept, while ServiceType, the three new-owner fields,
    /// NewVehicleType and both sub-reason enums are reset. Comment, Details and LastVisitDate are
    /// never touched.
    /// </summary>
    public void CustomerNotVisitingReasonsChanged()
    {
        if (ReasonForNotVisiting != CustomerNotVisitingReasons.SoldVehicle)
        {
            //Reset the New Vehicles values

            NewVehicleType = NewVehicleTypes.NA;
            NewCustomerName = null;
            NewCustomerPhone = null;
            NewCustomerAddress = null;
        }

        if (ReasonForNotVisiting != CustomerNotVisitingReasons.CustomerCantBeReached)
        {
            //Reset the values
            CustomerNotReachedReason = CustomerNotReachedReasons.NA;
        }

        if (ReasonForNotVisiting != CustomerNotVisitingReasons.QualtiyIssues)
        {
            QualityIssueCategory = QualityIssueCategories.NA;
        }

        // ServiceType is shared by two reasons, so it is kept when either ServicePrice or
        // PartAvailabilty is selected.
        if (ReasonForNotVisiting != CustomerNotVisitingReasons.ServicePrice && ReasonForNotVisiting != CustomerNotVisitingReasons.PartAvailabilty)
        {
            ServiceType = null;
        }

        if (ReasonForNotVisiting != CustomerNotVisitingReasons.Distance)
        {
            CurrentLocation = null;
        }
    }
}
