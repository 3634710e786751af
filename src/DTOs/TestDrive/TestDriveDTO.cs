/*
 * Defines the test drive ticket for editing, its event-list and list rows, and the
 * _TestDriveHashId attribute that marks their ids. Vehicle is required on the edit form. The test
 * drive date is optional there but non-nullable on the list row, which also exposes CampaignName
 * and LeadSequence.
 */
using Newtonsoft.Json;
using ShiftSoftware.ShiftEntity.Core.Flags;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;


namespace Tickets.Shared.DTOs.TestDrive;

public class TestDriveDTO : TicketDTOBase, IHasBrandSelection<TestDriveDTO>
{
    [_TestDriveHashId]
    public override string ID { get; set; }
    
    [Required]
    public string Vehicle { get; set; }
    
    public string Message { get; set; }
    
    public string CampaignName { get; set; }
    public DateTimeOffset? TestDriveDate { get; set; }
}

public class TestDriveEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
{
    [_TestDriveHashId]
    public string TicketID { get; set; }
}

public class TestDriveListDTO : TicketListDTOBase<TestDriveListDTO>
{
    [_TestDriveHashId]
    public override string ID { get; set; }
    public string Vehicle { get; set; }
    public DateTimeOffset TestDriveDate { get; set; }
    public string CampaignName { get; set; }
    
    public long? LeadSequence { get; set; }
}

public class _TestDriveHashId : JsonHashIdConverterAttribute<_TestDriveHashId>
{
    public _TestDriveHashId() : base(5)
    {
    }
}
