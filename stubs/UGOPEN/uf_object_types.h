/* Sample header made for this project: it stands in for the CAD system's uf_object_types.h. */
#define UF_point_type 2 /* Point */
#define UF_point_subtype 0 /* Plain point */
#define UF_line_type 3 /* Line */
#define UF_line_normal_subtype 0 /* Bounded line */
#define UF_line_infinite_subtype 1 /* Line without end points,
   drawn in both directions */
#define UF_line_old_subtype 2 /* Obsolete line subtype */
#define UF_layer_type 9 /* Obsolete, use the layer category type */
#define UF_layer_single_subtype 0 /* Single layer */
#define UF_layer_group_subtype 1 /* Group of layers */
#define UF_layer_category_type 12 /* Layer category */
#define UF_generic_entity_type 20 /* Generic entity */
#define UF_generic_entity_any_subtype 0 /* Any generic entity */
#define UF_generic_entity_user_subtype 1 /* User defined entity */
#define UF_machining_suboperation 40 /* Machining suboperation */
#define UF_machining_drill_subtype 0 /* Drilling step */
#define UF_machining_mill_subtype 1 /* Milling step */
#define UF_parameter_type 50 /* Parameter */
#define UF_parameter_value_subtype 0 /* Parameter value */
#define UF_parm_gfem_femcom 1 /* FEM parameter */
