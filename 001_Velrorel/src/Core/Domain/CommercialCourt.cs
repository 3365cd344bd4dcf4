/*
 * Lists commercial court codes in a non-numeric order, and each member's integer value comes from
 * its position rather than its suffix.
 */
namespace Velrorel.Core.Domain
{
    public enum CommercialCourt
    {
        /// <summary>
        /// CommercialCourt_00 is 0, CommercialCourt_03 is 1 and CommercialCourt_10 is 2, so
        /// inserting or reordering members changes the integer of every later member.
        /// </summary>
        CommercialCourt_00,
        CommercialCourt_03,
        CommercialCourt_10,
        CommercialCourt_17,
        CommercialCourt_25,
        CommercialCourt_27,
        CommercialCourt_06,
        CommercialCourt_18,
        CommercialCourt_26,
        CommercialCourt_01,
        CommercialCourt_30,
        CommercialCourt_05,
        CommercialCourt_07,
        CommercialCourt_09,
        CommercialCourt_12,
        CommercialCourt_13,
        CommercialCourt_22,
        CommercialCourt_23,
        CommercialCourt_29,
        CommercialCourt_04,
        CommercialCourt_08,
        CommercialCourt_11,
        CommercialCourt_15,
        CommercialCourt_16,
        CommercialCourt_19,
        CommercialCourt_20,
        CommercialCourt_28,
        CommercialCourt_14,
        CommercialCourt_21
    }
}
