namespace Business_Continuity_Plan
{
    /// <summary>
    /// Shows the Business Restoration Timetables resource in the appendix window of the BCTMD letter.
    /// </summary>
    public class BusinessTimetable : BCTMDLetter
    {
        public BusinessTimetable()
            : base("Business Restoration Timetables",
                @"Business Restoration Timetables <a href=""http://www.docs-portal.example/BusinessContinuityPlan/Business_Restoration_Timetables.docx"" target=""_blank"">(Download MSWord version)</a>",
                "Business_Continuity_Plan - Business Timetable")
        {
        }
    }
}
