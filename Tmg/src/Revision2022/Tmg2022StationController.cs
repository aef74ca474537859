/*
 * The 2022 station page: the 2013 station page over the 2022 page's model.
 */
using Tormera.Common.Conditions;
using DorriVia;
using Tmg.Controller;

namespace Tmg.Revision2022;

public class Tmg2022StationController(IDataPersistence persistUsing, Tmg2022StationViewModel dataContext, ICondition changeCondition)
    : TmgStationController(persistUsing, dataContext, changeCondition);
