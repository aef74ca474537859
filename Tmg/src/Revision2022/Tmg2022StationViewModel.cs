/*
 * The 2022 station page's model: the 2013 page's fields, whose station identification is the legacy
 * one that migration step 14 keeps, and the TMG station identification that the 2022 records carry.
 */
using System;
using Tmg.ViewModel;

namespace Tmg.Revision2022;

public class Tmg2022StationViewModel : TmgStationViewModel
{
    private string _tmg2022StationIdentification;

    public string Tmg2022StationIdentification
    {
        get => _tmg2022StationIdentification;
        set
        {
            if (SetField(ref _tmg2022StationIdentification, value))
                CheckForChanges();
        }
    }

    public override void Read()
    {
        if (Details is null) return;

        // Read before the 2013 fields, whose read ends by checking for changes.
        Tmg2022StationIdentification = Details.TmgStationIdentification;
        base.Read();
    }

    public override void Write()
    {
        if (Details is null) return;

        Details.TmgStationIdentification = Tmg2022StationIdentification;
        base.Write();
    }

    protected override bool OtherFieldsHaveChanges() =>
        Details is not null && !string.Equals(Tmg2022StationIdentification, Details.TmgStationIdentification, StringComparison.Ordinal);
}
